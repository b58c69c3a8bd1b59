using System.Collections.Generic;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    /// <summary>
    /// Writes each item's declaration line followed by its lines, in the order the items were
    /// added; SHConfigurationImporter reads the text back.
    /// </summary>
    public class SHConfigurationExporter
    {
        List<SHConfigurationItem> list = new List<SHConfigurationItem>();

        public void addConfigurationItem(SHConfigurationItem item)
        {
            this.list.Add(item);
        }

        public string exportConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in this.list)
            {
                sb.Append(item.getOneDeclaration()).Append('\n');
                sb.Append(item.allConfiguration()).Append('\n');
            }
            return sb.ToString();
        }
    }
}
