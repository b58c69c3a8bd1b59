/*
 * Holds an item's metadata as strings plus an integer ID. Two display properties put labels in
 * front of NUMBER and OWNER. toJosn writes the ten stored properties into a JObject, keyed by
 * their property names.
 */
using Newtonsoft.Json.Linq;
using System;

namespace DrataLia.structrue
{
    /// <summary>
    /// 轻知识库抽象模型
    /// </summary>
    public class CiInformationItem
    {
        public CiInformationItem()
        {
        }

        public int ID { get; set; }

        public string NAME { get; set; }

        public string DATE { get; set; }

        public string VERSION { get; set; }

        public string FILE { get; set; }

        public string OWNER { get; set; }

        public string ACCOUNT { get; set; }

        public string EMAIL { get; set; }

        public string NUMBER { get; set; }

        public string PREVIEW { get; set; }

        /// <summary>
        /// The label means "entry count" ("上传者" below means "uploader"). A null value gives just
        /// the label.
        /// </summary>
        public String NUMBER_TEXT { get => "词条数目:" + NUMBER; }

        public String OWNER_TEXT { get => "上传者:" + OWNER; }

        public JObject toJosn() 
        {

            // NUMBER_TEXT and OWNER_TEXT are display-only and are not written here.
            return new JObject()
            {
                { "ID", ID },
                { "NAME", NAME },
                { "VERSION", VERSION },
                { "DATE", DATE },
                { "EMAIL", EMAIL },
                { "ACCOUNT", ACCOUNT },
                { "FILE", FILE },
                { "OWNER", OWNER },
                { "PREVIEW", PREVIEW },
                { "NUMBER", NUMBER }
                
            };
        }

    }
}
