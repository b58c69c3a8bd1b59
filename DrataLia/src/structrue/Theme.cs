/*
 * Holds one theme entry as a bindable object for list and detail pages. Its image URL is built by
 * joining one of the base addresses in BurketList with IMAGE, and the address is chosen from the
 * object's hash code. toJosn serialises the data fields. ThemeNodes wraps one page of themes with
 * its paging counters.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DrataLia.structrue{
    public class Theme:BindableObject
    {
       
       
        /// <summary>
        /// Must be set and non-empty before UriImageSource or ImageUri is read. A null list throws
        /// a NullReferenceException, and an empty list makes the modulo divide by zero.
        /// </summary>
        public List<string> BurketList { get; set; }
       

        public Theme()
        {
        }
       
        
        public UriImageSource UriImageSource
        {
            get
            {
                // GetHashCode is not overridden, so one instance always picks the same base
                // address. For example, a hash of 7 with 3 addresses gives index 1.
                int index = Math.Abs(this.GetHashCode()) % BurketList.Count;
                string uri = BurketList[index] + IMAGE;
                // The base address and IMAGE are joined without a separator and must form an
                // absolute URI, or the Uri constructor throws. The downloaded image is cached for
                // five minutes.
                return new UriImageSource
                {
                    Uri = new Uri(uri),
                    CachingEnabled = true,
                    CacheValidity = new TimeSpan(0, 5, 0),
                };
            }
        }
        /// <summary>
        /// Uses the same index calculation as UriImageSource, so both return the same address for
        /// an instance.
        /// </summary>
        public string ImageUri { get 
            {
                int index = Math.Abs(this.GetHashCode()) % BurketList.Count;
                return BurketList[index] + IMAGE;
            } 
        }
        public string FilePath { get; set; }
        public string DownloadNumber_Text { get {return "下载量：" + DOWNLOAD_NUMBER; }}
        public string Version_Text { get { return "版本号:" + VERSION; } }
        public string Owner_Text { get { return "上传者:" + OWNER; } }
        public string Email_Text { get { return "联系方式:" + EMAIL; } }
        public string Uuid { get; set; }
        public string Path { get; set; }

        /// <summary>
        /// These four are plain properties, so bindings to them are not updated when they change.
        /// </summary>
        public string DOWNLOAD_NUMBER { get; set; }
        public int ID { get; set; }
        public string FILE { get; set; }
        public string IMAGE { get; set; }
        public string NAME
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        public static readonly BindableProperty NameProperty = BindableProperty.Create(
            propertyName: "NAME",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );

        public string OWNER
        {
            get { return (string)GetValue(OwnerProperty); }
            set { SetValue(OwnerProperty, value); }
        }
        public static readonly BindableProperty OwnerProperty = BindableProperty.Create(
            propertyName: "OWNER",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
           );
        public string DATE
        {
            get { return (string)GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }
        public static readonly BindableProperty DateProperty = BindableProperty.Create(
            propertyName: "DATE",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string EMAIL
        {
            get { return (string)GetValue(EmailProperty); }
            set { SetValue(EmailProperty, value); }
        }
        public static readonly BindableProperty EmailProperty = BindableProperty.Create(
            propertyName: "EMAIL",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );


        public string ACCOUNT
        {
            get { return (string)GetValue(AccountProperty); }
            set { SetValue(AccountProperty, value); }
        }
        public static readonly BindableProperty AccountProperty = BindableProperty.Create(
            propertyName: "ACCOUNT",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string VERSION
        {
            get { return (string)GetValue(VersionProperty); }
            set { SetValue(VersionProperty, value); }
        }
        public static readonly BindableProperty VersionProperty = BindableProperty.Create(
            propertyName: "Version",
            returnType: typeof(string),
            declaringType: typeof(Theme),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public override string ToString()
        {
            return toJosn().ToString();
        }

        /// <summary>
        /// Writes IMAGE and DOWNLOAD_NUMBER, which Config's JSON does not have, and leaves out
        /// BurketList, Uuid, Path and FilePath.
        /// </summary>
        public JObject toJosn()
        {
            JObject obj = new JObject
            {
                { "ID",ID},
                { "NAME", NAME },
                { "VERSION", VERSION },
                { "DATE", DATE },
                { "EMAIL", EMAIL },
                { "ACCOUNT", ACCOUNT },
                { "FILE", FILE },
                {"IMAGE",IMAGE },
                { "OWNER", OWNER },
                {"DOWNLOAD_NUMBER",DOWNLOAD_NUMBER }
            };
            return obj;
        }


    }

   

    /// <summary>
    /// Holds one page of themes together with its paging counters.
    /// </summary>
    public class ThemeNodes
    {
        public long CurrentPage { get; set; }
        public long PageCount { get; set; }
        public long TotalCount { get; set; }
        public bool HasNextPage { get; set; }
        /// <summary>
        /// The attribute lets Json.NET set ThemeList through its private setter.
        /// </summary>
        [JsonProperty]
        public List<Theme> ThemeList { get; private set; }

        /// <summary>
        /// Json.NET falls back to a non-public parameterless constructor, so deserialisation can
        /// still create instances while other code cannot.
        /// </summary>
        private ThemeNodes() { }
    }
}
