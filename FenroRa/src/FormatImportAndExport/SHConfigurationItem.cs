/*
 * Base for one named section of the configuration text. Subclasses set Declaration and
 * CommitAction in their constructors, and implement allConfiguration for export and check for
 * validation. The importer feeds content lines through addConfiguration and matches declarations
 * with isDeclaration. It finally calls commit, which joins the collected lines with "\n" and
 * passes the result to CommitAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public abstract class SHConfigurationItem
    {
        protected string[] Declaration;
        private List<string> configs = new List<string>();
        private Action<string> commitAction;

        internal abstract string allConfiguration();
        internal abstract void check();

        public List<string> Configs { get => configs; }
        public Action<string> CommitAction { get => commitAction; set => commitAction = value; }

        internal void addConfiguration(string i)
        {
            this.configs.Add(i);
        }

        internal bool isDeclaration(string str)
        {
            // This is an exact, case-sensitive match against every alias, and Declaration must
            // already be set, which each subclass constructor does.
            return this.Declaration.Any(s => s.Equals(str));
        }

        internal string getOneDeclaration()
        {
            // Returns the first alias, for example "十二宫格键位布局=" for the twelve-key layout item.
            return this.Declaration[0];
        }

        internal void commit()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string item in this.configs)
            {
                // A separator goes only between lines, so with no collected lines the action
                // receives an empty string.
                if(sb.Length > 0)
                {
                    sb.Append("\n");
                }
                sb.Append(item);
            }

            // The null-conditional means an item with no commit action saves nothing.
            this.commitAction?.Invoke(sb.ToString());
        }


    }
}
