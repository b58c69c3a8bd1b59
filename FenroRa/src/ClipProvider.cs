/*
 * Keeps a clipboard history of ClipStructrue entries, newest first, stored as JSON under
 * "pasteboardKey0" in the given AppSet. The constructor loads the saved entries. addData and
 * clearDatas write back at once, while delete and putFront change only the in-memory list, which
 * is stored on the next saveData. Serialization errors go to ErrorReporter instead of being
 * thrown.
 */
using Newtonsoft.Json;
using FenroRa.info.structure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenroRa
{
    public class ClipProvider
    {

        private AppSet @set;

        public ClipProvider(AppSet set)
        {
            this.@set = set;
            loadDatas();
        }

        public List<WordStructure> GetClipDataWordStructure()
        {
            // Returns a new list, so callers can add or remove items without changing the
            // history's order or contents.
            List<WordStructure> words = new();
            words.AddRange(clipData);
            return words;
        }

        public string GetClipData()
        {
            StringBuilder sb = new StringBuilder();
            clipData.ForEach(c => sb.Append(" - ").AppendLine(c.Word.ToString()));
            return sb.ToString();
        }
        private List<ClipStructrue> clipData = new List<ClipStructrue>();

        public void addData(string s)
        {
            if (clipData == null)
            {
                return;
            }
            bool isLock = false;
            bool isFront = false;
            // Duplicates are merged: every existing entry with the same text is removed, and its
            // lock and front flags carry over to the new head entry. Example: [b, a(locked), c]
            // plus "a" gives [a(locked), b, c].
            clipData.FindAll(i => i.Word.Equals(s)).ForEach(i =>
            {
                isLock |= i.IsLock;
                isFront |= i.isFront;
                clipData.Remove(i);
            });
            ClipStructrue clip = new ClipStructrue(s);
            clip.IsLock = isLock;
            clip.isFront = isFront;
            clipData.Insert(0, clip);
            saveData();
        }

        

        public void saveData()
        {
            try
            {
                var json = JsonConvert.SerializeObject(clipData);
                @set.save("pasteboardKey0", json);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void loadDatas()
        {
            try
            {
                var json = @set.getStr("pasteboardKey0");
                if (json == null || json.Length == 0)
                {
                    return;
                }
                var model = JsonConvert.DeserializeObject<List<ClipStructrue>>(json);
                clipData.Clear();
                // Front-flagged entries go first, and each group keeps its saved order. SelfSource
                // then links every entry back to this provider.
                clipData.AddRange(model.FindAll(i => i.isFront));
                clipData.AddRange(model.FindAll(i => !i.isFront));
                clipData.ForEach(obj => obj.SelfSource = this);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void clearDatas()
        {
            try
            {
                // Only locked entries survive a clear, in their current order.
                clipData = clipData.FindAll(obj => obj.IsLock);
                saveData();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void delete(ClipStructrue clipStructrue)
        {
            clipData.Remove(clipStructrue);
        }

        public void putFront(ClipStructrue clipStructrue)
        {
            clipData.Remove(clipStructrue);
            clipData.Insert(0, clipStructrue);
        }
    }


}
