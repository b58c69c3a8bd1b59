/*
 * Adds a toolbar button to a page that opens an action sheet listing named actions and runs the
 * action whose name the user picks. ActionSheet pairs a display name with its callback.
 */
using System;
using System.Linq;
using BrivaDex.InterFace;
using Xamarin.Forms;

namespace BrivaDex.Extension
{
    public class ActionSheet
    {
        public String Name { get; set; }
        public Action Action {get;set;}

        public ActionSheet()
        {
        }

        public ActionSheet(String name, Action action)
        {
            Name = name;
            Action = action;
        }
    }

    public static class PageExtension
    {
       

        public static void AddActionSheet(this Page page, params ActionSheet[] sheets)
        {
            // Titles are captured once, so later renaming a sheet changes matching but not the
            // displayed list.
            String[] titles = sheets.Select(q => q.Name).ToArray();

            page.ToolbarItems.Add(new ToolbarItem
            {
                Text = "\u2D57",
                Order = ToolbarItemOrder.Primary,
                Command = new Command(async () =>
                {
                    var result  =  await page.DisplayActionSheet("选择操作", "取消", null,titles);

                    // A cancel result matches no sheet unless a sheet shares the cancel text; with
                    // duplicate names only the first sheet runs.
                    sheets.FirstOrDefault(s => s.Name.Equals(result))?.Action?.Invoke();
                   
                })
            });
          
        }
    }
}
