/*
 * Parses an exported configuration text back into its sections and applies it in two phases.
 * importConfiguration walks the text line by line. A line equal to a registered declaration moves
 * that item from the waiting list to the filled list and makes it the current section, and every
 * other non-comment line is added to the current section. After the walk, each filled item checks
 * its lines. commitConfiguration then calls commit on every filled item without checking again.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FenroRa.FormatImportAndExport
{
    public class SHConfigurationImporter
    {
        /// <summary>
        /// Items whose declaration has not been seen yet. getAllConfigurationItem returns this live
        /// list, so after an import it holds only the sections the text did not contain.
        /// </summary>
        List<SHConfigurationItem> hungryList = new List<SHConfigurationItem>();
        /// <summary>
        /// Items whose declaration was found, kept in the order they appeared in the text.
        /// </summary>
        List<SHConfigurationItem> fullList = new List<SHConfigurationItem>();

        public SHConfigurationImporter()
        {
        }

        public void addConfigurationItem(SHConfigurationItem item)
        {
            this.hungryList.Add(item);
        }

        public List<SHConfigurationItem> getAllConfigurationItem()
        {
            return this.hungryList;
        }
        
        public void importConfiguration(string str)
        {
            string[] strs = Regex.Split(str, "\n");
            SHConfigurationItem existedItem = null;
            foreach (var line in strs)
            {
                string text = line.Trim();
                // Trimming applies only to this test, so an indented "#" line still counts as a
                // comment and never reaches an item.
                if (text.Equals("") || text.StartsWith("#"))
                {//忽略空行和注释行
  
                }
                else
                {
                    // The declaration lookup and the stored line both use the untrimmed line, so a
                    // declaration must match exactly, with no surrounding spaces.
                    SHConfigurationItem newItem = findNewConfigurationItem(line);
                    if (newItem == null)
                    {//不是任一配置项的声明行
                        if(existedItem == null)
                        {//已存在的配置项为空，则说明在此之前没有一个配置项声明行
                            // Any content line before the first declaration aborts the whole
                            // import.
                            throw new SHException("非注释行出现在配置区之上！");
                        }
                        else
                        {
                            existedItem.addConfiguration(line);
                        }
                    }
                    else
                    {//找到配置项的声明行
                        // A repeated declaration is no longer in the waiting list, so on its
                        // second appearance it is added as a content line of the current section.
                        existedItem = newItem;
                    }

                    
                }
            }

            // A text with no declaration at all, for example one made only of comments and blank
            // lines, is rejected.
            if(this.fullList.Count == 0)
            {
                throw new SHException("该配置文件无可导入内容！");
            }

            // Checks run only after the whole text has been read, in the order the sections
            // appeared, and the first exception stops the remaining checks before anything is
            // saved.
            this.fullList.ForEach(obj => { obj.check(); });
        }



        public void commitConfiguration()
        {
            this.fullList.ForEach(obj => { obj.commit(); });
        }

        private SHConfigurationItem findNewConfigurationItem(string str)
        {
            SHConfigurationItem result = null;
            foreach (var iter in this.hungryList)
            {
                // The first match in registration order wins.
                if (iter.isDeclaration(str))
                {
                    result = iter;
                    break;
                }
            }

            if (result != null)
            {
                // Moving the item means each declaration can open at most one section per importer
                // instance.
                this.hungryList.Remove(result);
                this.fullList.Add(result);
            }


            return result;
        }
    }
}
