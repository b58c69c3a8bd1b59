/*
 * Registered commands are checked in order against the whole input string, and the first exact
 * match runs its function on that input and returns its string result.
 */
using System;
using System.Collections.Generic;

namespace IxreTro
{
    public interface IIxreTro
    {
        bool isSuit(string cmd);
        string excute(params string[] content);
    }
    public interface IIxreTroHandler
    {
        void addCMD(IIxreTro cmd);
        string tryToDealCMD(string Content);
    }
    public class IxreTro : IIxreTro
    {

        public string Name { get; set; }
        public Func<string[] , string> DealFunc { get; set; }

        public IxreTro()
        {
        }

        public bool isSuit(string cmd)
        {
            // Exact, case-sensitive match on the whole input; throws if Name was never set.
            return Name.Equals(cmd);
        }
        /// <summary>
        /// Returns null when no DealFunc is assigned.
        /// </summary>
        public string excute(params string[] content) => DealFunc?.Invoke(content);
    }

    public class IxreTroHandler : IIxreTroHandler
    {

        /// <summary>
        /// With duplicate names, only the earliest added command is ever reached.
        /// </summary>
        List<IIxreTro> CMDs = new List<IIxreTro>();
        public IxreTroHandler()
        {
        }

        public void addCMD(IIxreTro cmd)
        {
            this.CMDs.Add(cmd);
            
        }

        public string tryToDealCMD(string Content)
        {
            foreach (var item in CMDs)
            {
                if (item.isSuit(Content))
                {
                    // The function receives the full input as content[0], which equals Name.
                    return item.excute(new string[] { Content });
                }
            }
            // Returned when nothing matches, including when no command was added.
            return "无此命令";
        }
    }
}
