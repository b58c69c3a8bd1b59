/*
 * Holds one shared configuration item as a bindable object that pages can bind two-way. FromJson
 * and FromJsonList build items from server JSON, while toJosn and toDictionary turn an item back
 * into JSON or string pairs for requests. Most fields are BindableProperties that default to "".
 * The *_Text getters build display labels from them.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DrataLia.structrue
{
    public class Config : BindableObject
    {
        /// <summary>
        /// Keys missing from the token become null, which replaces the "" default. ID, Uuid and
        /// Path are never read here, so ID stays 0 on a parsed item.
        /// </summary>
        public static Config FromJson(JToken token)
        {
            Config c = new Config()
            {
                NAME = token["NAME"]?.ToString(),
                OWNER = token["OWNER"]?.ToString(),
                DATE = token["DATE"]?.ToString(),
                EMAIL = token["EMAIL"]?.ToString(),
                ACCOUNT = token["ACCOUNT"]?.ToString(),
                CONTENT = token["CONTENT"]?.ToString(),
                DESCRIPTION = token["DESCRIPTION"]?.ToString(),
                PREVIEW = token["PREVIEW"]?.ToString(),
                VERSION = token["VERSION"]?.ToString(),
                DOWNLOAD_NUMBER = token["DOWNLOAD_NUMBER"]?.ToString(),
                FILE = token["FILE"]?.ToString()

            };
            return c;
        }


        /// <summary>
        /// A null token gives an empty list and not null. Otherwise each child token is mapped in
        /// order, so an array of three objects gives three Configs.
        /// </summary>
        public static List<Config> FromJsonList(JToken token)
        {
            if (token is null)
            {
                return new List<Config>();
            }
            return token.Select(q => FromJson(q)).ToList();
        }

        /// <summary>
        /// These labels are plain getters and are not BindableProperties, so a binding to them is
        /// not notified when VERSION, OWNER or EMAIL changes. A null VERSION gives just the prefix,
        /// because concatenating null adds nothing.
        /// </summary>
        public string Version_Text { get { return "版本号:" + VERSION; } }
        public string Owner_Text { get { return "上传者:" + OWNER; } }
        public string Email_Text { get { return "联系方式:" + EMAIL; } }
        /// <summary>
        /// Uuid, Path and ID are ordinary auto-properties. Changing them raises no change
        /// notification.
        /// </summary>
        public string Uuid { get; set; }
        public string Path { get; set; }
        public int ID { get; set; }
        public string NAME
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        /// <summary>
        /// The registered name matches the C# property, so PropertyChanged reports "NAME". TwoWay
        /// as the default mode lets edits in bound controls write back into the item.
        /// </summary>
        public static readonly BindableProperty NameProperty = BindableProperty.Create(
            propertyName: "NAME",
            returnType: typeof(string),
            declaringType: typeof(Config),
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
            declaringType: typeof(Config),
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
            declaringType: typeof(Config),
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
            declaringType: typeof(Config),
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
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string CONTENT
        {
            get { return (string)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            propertyName: "CONTENT",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string DESCRIPTION
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
            propertyName: "DESCRIPTION",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string VERSION
        {
            get { return (string)GetValue(VersionProperty); }
            set { SetValue(VersionProperty, value); }
        }
        public static readonly BindableProperty VersionProperty = BindableProperty.Create(
            propertyName: "VERSION",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );

        /// <summary>
        /// The download count is kept as a string, exactly as the server text arrives.
        /// </summary>
        public string DOWNLOAD_NUMBER
        {
            get { return (string)GetValue(DownloadNumberProperty); }
            set { SetValue(DownloadNumberProperty, value); }
        }
        public static readonly BindableProperty DownloadNumberProperty = BindableProperty.Create(
            propertyName: "DOWNLOAD_NUMBER",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );
        public string FILE
        {
            get { return (string)GetValue(FileProperty); }
            set { SetValue(FileProperty, value); }
        }
        public static readonly BindableProperty FileProperty = BindableProperty.Create(
            propertyName: "FILE",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );

        public string PREVIEW
        {
            get { return (string)GetValue(PreviewProperty); }
            set { SetValue(PreviewProperty, value); }
        }
        public static readonly BindableProperty PreviewProperty = BindableProperty.Create(
            propertyName: "PREVIEW",
            returnType: typeof(string),
            declaringType: typeof(Config),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay
            );


        public override string ToString()
        {
            // Printing an item gives its JSON text, the same as toJosn.
            return toJosn().ToString();
        }

        /// <summary>
        /// Uses the same keys that FromJson reads, plus ID, so a serialised item can be parsed
        /// back. The ID is then lost, because FromJson does not read it. Null properties are
        /// written as JSON null.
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
                { "OWNER", OWNER },
                { "CONTENT", CONTENT},
                { "PREVIEW", PREVIEW },
                { "DOWNLOAD_NUMBER", DOWNLOAD_NUMBER },
                { "DESCRIPTION", DESCRIPTION }
            };
            return obj;
        }

        /// <summary>
        /// Only eight text fields are included. ID, DATE, FILE and PREVIEW are left out, and any
        /// value may be null.
        /// </summary>
        public Dictionary<string, string> toDictionary()
        {
            var c = this;
            return new Dictionary<string, string>
            {
                ["NAME"] = c.NAME,
                ["OWNER"] = c.OWNER,
                ["EMAIL"] = c.EMAIL,
                ["ACCOUNT"] = c.ACCOUNT,
                ["CONTENT"] = c.CONTENT,
                ["DESCRIPTION"] = c.DESCRIPTION,
                ["DOWNLOAD_NUMBER"] = c.DOWNLOAD_NUMBER,
                ["VERSION"] = c.VERSION,
            };
        }

    }
}
