/*
 * Holds an empty FileItem collection with a load command that awaits ExecuteLoadItemsCommand,
 * whose body adds nothing, so the list stays empty.
 */
using System;
using System.Threading.Tasks;
using BrivaDex.ViewModel;
using CyroLix.Model;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class FileItemsViewModel : ItemsViewModel<FileItem>
	{
		public FileItemsViewModel() : base()
		{
			Items = new System.Collections.ObjectModel.ObservableCollection<FileItem>();

			LoadItemsCommand = new Command( async () => await ExecuteLoadItemsCommand());
		}

		async Task ExecuteLoadItemsCommand()
		{

		}
	}
}
