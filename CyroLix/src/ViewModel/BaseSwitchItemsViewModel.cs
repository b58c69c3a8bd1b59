/*
 * Closes ItemsViewModel over SwitchItem as a base for switch lists.
 */
using BrivaDex.ViewModel;
using BrivaDex.Model;

namespace CyroLix.ViewModel
{
    public class BaseSwitchItemsViewModel : ItemsViewModel<SwitchItem>
    {
        public BaseSwitchItemsViewModel() : base() { }
    }
}
