/*
 * Keeps a history of copied text, newest first and without repeats, in one static list shared by
 * every ClipBoard view. A system clipboard listener feeds new text into the list. Each change
 * rewrites the whole list into AppSet as a JSON array, and GetData reloads it. The view shows the
 * entries as tappable rows that input their text. myWordStructurce wraps each entry so it can be
 * typed, deleted or moved to the top. Those paths and the listener need MainContext.ServiceContext
 * to be set.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using FenroRa;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DroidLib
{
    public class ClipBoard : SHLayout
    {
        /// <summary>
        /// Index 0 is the newest entry. GetData replaces this list object, so callers holding an
        /// earlier reference from GetClipData may see stale data.
        /// </summary>
        private static List<string> clipData = new List<string>();
        /// <summary>
        /// A single listener instance is kept so that ReleaseListener removes the same object that
        /// was registered.
        /// </summary>
        private static ClipListener what = new ClipListener();

        public ClipBoard(Context context) : base(context)
        {
            try
            {
                SHTableView tableView = new SHTableView(context);
                tableView.SetLayoutParament(0f, 0f, 1f, 0.8f);
                tableView.Adapter = new MyAdpater();
                AddView(tableView);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public ClipBoard(IntPtr intPtr, Android.Runtime.JniHandleOwnership jni) : base(intPtr, jni)
        {
        }

        private static void AddClipData(string s)
        {
            try
            {
                // Empty or null text is ignored and never stored.
                if (s == null || s.Equals(""))
                {
                    return;
                }
                // Removing first and then inserting at 0 moves an existing entry to the top
                // instead of duplicating it: [a, b] plus b gives [b, a].
                clipData.Remove(s);
                clipData.Insert(0, s);
                SaveData();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }



        public static List<string> GetClipData()
        {
            return clipData;
        }

        public static void initClipboardListener(Android.Content.Context context)
        {
            try
            {
                var clipboard = (ClipboardManager)context.GetSystemService(Context.ClipboardService);
                clipboard?.AddPrimaryClipChangedListener(what);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void ReleaseListener()
        {
            try
            {
                // This uses ServiceContext rather than the context given at registration, so it
                // only finds the manager if ServiceContext was set.
                var clipboard = (ClipboardManager)MainContext.ServiceContext.GetSystemService(Context.ClipboardService);
                clipboard?.RemovePrimaryClipChangedListener(what);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private class ClipListener : Java.Lang.Object, ClipboardManager.IOnPrimaryClipChangedListener
        {
            public void OnPrimaryClipChanged()
            {
                try
                {
                    var clipboard = (ClipboardManager)MainContext.ServiceContext.GetSystemService(Context.ClipboardService);
                    var clip = clipboard?.PrimaryClip;
                    // Only the first clip item is recorded, and items with no text, such as
                    // non-text clips, are skipped.
                    if (clip != null && clip.ItemCount > 0)
                    {
                        var item = clip.GetItemAt(0);
                        if (item == null || item.Text == null)
                            return;
                        ClipBoard.AddClipData(item.Text.ToString());
                    }
                }
                catch (Exception e)
                {
                    FenroRa.ErrorReporter.Report(e);
                }
            }
        }

        private class MyAdpater : BaseAdapter
        {
            void TextView_Click(object sender, EventArgs e)
            {
                try
                {
                    var textView = sender as TextView;
                    FenroRa.CrossIMECoreHandler.Instance.inputText(textView.Text);
                }
                catch (Exception ex)
                {
                    FenroRa.ErrorReporter.Report(ex);
                }
            }

            public override int Count
            {
                get
                {
                    return ClipBoard.clipData.Count;
                }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                // GetView reads clipData by position directly, so no item object is needed here.
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A new TextView gets the click handler once, and recycled views keep it. Size,
                // height and text are reset on every call. Rows are a quarter of the parent's
                // height; for example, a 800-pixel parent gives 200-pixel rows.
                if (convertView == null)
                {
                    convertView = new TextView(parent.Context);
                    (convertView as TextView).Click += TextView_Click;
                }
                (convertView as TextView).TextSize = SHTextSize.getTextSize();

                (convertView as TextView).LayoutParameters = new AbsListView.LayoutParams(LayoutParams.MatchParent, parent.Height / 4);

                (convertView as TextView).Text = ClipBoard.clipData[position];
                (convertView as TextView).Gravity = GravityFlags.Center;


                return convertView as TextView;
            }
        }

        internal class myWordStructurce : WordStructure
        {
            internal myWordStructurce(string s)
            {
                this.Word = s;
                // Choosing this word types the stored clip text into the input.
                this.ActionOnInput = (w, c) =>
                {
                    try
                    {
                        CrossIMECoreHandler.Instance.inputText(w.Word);
                    }
                    catch (Exception e)
                    {
                        ErrorReporter.Report(e);
                    }
                };
            }

            public override bool isCanBeOperate()
            {
                return true;
            }

            public override void deleteBy(CrossIMECoreHandler operater)
            {
                try
                {
                    // Remove drops only the first matching entry. The list is then persisted, and
                    // the board is refreshed to show the change.
                    ClipBoard.clipData.Remove(this.Word);
                    ClipBoard.SaveData();
                    CrossIMECoreHandler.Instance.showCommonContentBoard();
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
            }

            public override void upToHeadBy(CrossIMECoreHandler operater)
            {
                try
                {
                    // Moves the entry to index 0 and persists the new order.
                    ClipBoard.clipData.Remove(this.Word);
                    ClipBoard.clipData.Insert(0, this.Word);
                    ClipBoard.SaveData();
                    CrossIMECoreHandler.Instance.showCommonContentBoard();
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }
            }

        }

        internal static List<WordStructure> GetClipDataWordStructure()
        {
            // Reloads from storage before wrapping, so the result reflects saved data. If nothing
            // is saved, the in-memory list is used unchanged.
            GetData();
            List<WordStructure> result = new List<WordStructure>();
            try
            {

                foreach (var ss in clipData)
                {
                    result.Add(new myWordStructurce(ss));
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return result;
        }

        private static void SaveData()
        {
            try
            {
                JArray data = new JArray();
                foreach (var s in clipData)
                {
                    data.Add(s);
                }
                // The whole list is stored as one JSON array string under this fixed key and
                // overwrites the previous value.
                AppSet.Instance.save("pasteboardKey0", data.ToString());
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private static void GetData()
        {
            try
            {
                var s = AppSet.Instance.getStr("pasteboardKey0");
                if (s == null || s.Length == 0)
                {
                    return;
                }

                // Parse runs before clipData is reassigned, so invalid JSON is reported and the
                // current list stays as it was. The list is then cleared and refilled from the
                // parsed tokens.
                JArray data = JArray.Parse(s);
                clipData = JsonConvert.DeserializeObject<List<string>>(s);
                clipData.Clear();
                foreach (JToken token in data)
                {
                    clipData.Add(token.ToString());
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void ClearData()
        {
            try
            {
                // Persists an empty array so the cleared state survives a reload.
                clipData.Clear();
                SaveData();
            }
            catch (System.Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
        }
    }
}
