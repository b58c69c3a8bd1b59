/*
 * Keeps an editable in-memory list of content lines, loaded once from an IContentStore and written
 * back as newline-joined text. Each line reads as class=>content: the text before the first =>
 * names the group, and lines without => fall into 未分类. Edit methods change the cached list and set
 * isChange, and the change is persisted by save() or by the next getAllLines() call. Grouped views
 * build fresh providers over the same store, so they see saved text, not unsaved edits.
 */
using FenroRa.content;
using FenroRa.extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FenroRa.content
{
    public class ContentProvider
    {
        IContentStore contentStore;
        /// <summary>
        /// A null or empty value turns filtering off in getLinesWithFilter.
        /// </summary>
        private String filterString = "";

        private List<String> lines;
        /// <summary>
        /// Set by edits that change the list; cleared only by save().
        /// </summary>
        bool isChange = false;

        public ContentProvider(IContentStore contentStore)
        {
            this.contentStore = contentStore;
            lines = getAllLines();
        }

        public String getPureContentString()
        {
            return contentStore.getContent();
        }

        /// <summary>
        /// Flushes pending edits first, then returns the cached list itself, so a caller that
        /// modifies the result modifies this provider. The store is read only while lines is still
        /// null, which happens during construction.
        /// </summary>
        public List<string> getAllLines()
        {
            if (isChange)
            {
                save();
            }

            if (lines != null) return lines;

            String content = contentStore.getContent()?.Trim();
            // Without this check, a blank store would split into one empty line instead of an
            // empty list.
            if (content == null || content.Length == 0) return new List<string>();
            return Regex.Split(content, "\n").ToList();
        }

        public List<string> getLinesWithFilter()
        {
            List<string> lines = getAllLines();
            // Uses a case-sensitive substring test over the whole line, class prefix included, so
            // the filter 好的 matches every line in the 好的 class.
            if (filterString != null && filterString.Length > 0)
            {
                return lines.FindAll(s => s.Contains(filterString));
            }
            else
            {
                // With no filter, the live cached list is returned, not a copy.
                return lines;
            }
        }

        public void setFilterString(string text)
        {
            this.filterString = text;
        }

        /// <summary>
        /// Yields one entry per class, in order of first appearance; each entry holds only the
        /// class name and a generator that runs later.
        /// </summary>
        public List<IContentWithClass> getContentsGroupByClass<T>() where T : WordStructure, new()
        {
            var groups = getClassAsGroup();
            List<IContentWithClass> returnValue = new List<IContentWithClass>();
            foreach (var group in groups)
            {
                var className = group.Key;
                // The store is captured rather than this instance, so the generator reads whatever
                // the store holds when it runs.
                var store = contentStore;
                returnValue.Add(new ContentWithClassImp(className, getGeneratorFunc<T>(className, store)));
            }
            return returnValue; 
        }

        private static Func<List<WordStructure>> getGeneratorFunc<T>(string key, IContentStore contentStore) where T : WordStructure, new()
        {
            return () =>
            {
                // A fresh provider rereads the store, so edits that the calling provider has not
                // yet saved are not reflected here.
                ContentProvider provider = new ContentProvider(contentStore);
                foreach (var item in provider.getClassAsGroup())
                {
                    if (item.Key.Equals(key))
                    {
                        List<WordStructure> returnValue = new List<WordStructure>();
                        foreach (var line in item)
                        {
                            string[] splits = Regex.Split(line, "=>");
                            if (splits.Length > 1)
                            {
                                StringBuilder str = new StringBuilder();
                                // The content parts are joined with nothing between them, so
                                // 'a=>b=>c' gives the word 'bc', whereas GetClassAndContent gives
                                // 'b=>c'.
                                for (int i = 1; i < splits.Length; i++)
                                    str.Append(splits[i]);
                                var s = str.ToString();
                                T t = new T();
                                t.setWord(s);
                                returnValue.Add(t);
                            }
                        }
                        return returnValue;
                    }
                }
                // Reached when no group matches the key, for example when the class is no longer
                // in the store by the time the generator runs.
                return new List<WordStructure>();
            };
        }


        private IEnumerable<IGrouping<string, string>> getClassAsGroup()
        {
            return lines.GroupBy(i =>
            {
                var ss = Regex.Split(i, "=>");
                // A line with no =>, including an empty line, splits into a single part and goes
                // under 未分类; '=>x' gets an empty class name.
                if (ss.Length == 1) return "未分类";
                return ss[0];
            });
        }

        /// <summary>
        /// Splits at every =&gt; and rebuilds the content with the separators put back:
        /// '分类=&gt;a=&gt;b' gives class 分类 and content a=&gt;b, and a line with no =&gt; gives
        /// empty content.
        /// </summary>
        public static void GetClassAndContent(string str, out string classText, out string contentText)
        {
            var ss = Regex.Split(str, "=>");
            classText = ss[0];
            StringBuilder sb = new StringBuilder();
            //去掉第一个，其它都视为文本内容
            for (int i = 1; i < ss.Length; i++)
            {
                sb.Append(ss[i]);
                if (i != ss.Length - 1)
                {
                    sb.Append("=>");
                }
            }
            contentText = sb.ToString();
        }

        /// <summary>
        /// Each line is written with AppendLine, so the stored text ends with a newline, which the
        /// Trim in getAllLines removes when the text is loaded again.
        /// </summary>
        public void save()
        {
            StringBuilder str = new StringBuilder();
            lines.ForEach(s => str.AppendLine(s));
            contentStore.saveContent(str.ToString());
            isChange = false;
        }

        /// <summary>
        /// Walks newContents in reverse and inserts each at index 0, so the new lines end up at the
        /// head in their given order; a line already present is moved rather than duplicated.
        /// Example: lines [x,y] plus [y,z] gives [z,x,y] after inserting z, then [y,z,x] after
        /// moving y.
        /// </summary>
        public void add(string[] newContents)
        {
            HashSet<string> set = new HashSet<string>();
            lines.ForEach(s =>
            {
                set.Add(s);
            });
            newContents.Reverse().ToArray().ForEachWithIndex((c, index) =>
            {
                if (set.Contains(c))
                {
                    lines.Remove(c);
                }
                else
                {
                    set.Add(c);
                }

                lines.Insert(0, c);
            });
            isChange = true;
        }
        public void add(string newContent)
        {
            // Only the first existing occurrence is removed before the line goes to the front; the
            // list is marked changed even if the line was already first.
            var index = lines.IndexOf(newContent);
            if (index != -1)
            {
                lines.RemoveAt(index);
            }
            lines.Insert(0, newContent);
            isChange = true;
        }

        public void delete(string deleteContent)
        {
            // Removes only the first match; a line that is not found leaves isChange untouched, so
            // nothing is rewritten.
            int index = lines.IndexOf(deleteContent);
            if (index != -1)
            {
                lines.RemoveAt(index);
                isChange = true;
            }
        }

        public void upHead(string targetContent)
        {
            // A line that is not in the list is ignored, not added.
            int index = lines.IndexOf(targetContent);
            if (index != -1)
            {
                lines.RemoveAt(index);
                lines.Insert(0, targetContent);
                isChange = true;
            }
        }

        public void replaceAll(string[] newContents)
        {
            // ToList copies the array into a new list, so later changes to newContents do not
            // affect the provider.
            lines = newContents.ToList();
            isChange = true;
        }

        public void clean()
        {
            // Once saved, the empty list is stored as an empty string, which loads back as an
            // empty list.
            lines = new List<string>();
            isChange = true;
        }
    }
}
