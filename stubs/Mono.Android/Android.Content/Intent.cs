// Stand-in for Android.Content.Intent: a message that starts an activity or service. Nothing
// receives it here: the context records it, and its text says what it asks for.
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();
		readonly List<string> categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ActivityFlags Flags { get; set; }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; Type = null; return this; }
		public Intent SetType (string type) { Type = type; Data = null; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		/// <summary>
		/// Categories are kept in a list, so a repeated one appears twice, unlike Android, which
		/// keeps them in a set.
		/// </summary>
		public Intent AddCategory (string category) { categories.Add (category); return this; }

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) => Put (name, value);

		Intent Put (string name, object value)
		{
			extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		/// <summary>
		/// No put here stores an int or a bool, so this and GetBooleanExtra only ever return the
		/// default, unlike Android, which has int and bool PutExtra overloads.
		/// </summary>
		public int GetIntExtra (string name, int defaultValue) => extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue;
		public bool GetBooleanExtra (string name, bool defaultValue) => extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue;
		public Java.IO.ISerializable GetSerializableExtra (string name) => extras.TryGetValue (name, out var v) ? v as Java.IO.ISerializable : null;

		public static Intent CreateChooser (Intent target, string title)
			=> new Intent (ActionChooser).Put (ExtraIntent, target).Put (ExtraTitle, title);

		/// <summary>
		/// Flags print by enum name, and each extra prints with its value, lists in brackets,
		/// unlike Android, which prints flg in hex and shows extras only as (has extras).
		/// </summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add ("act=" + Action);
			if (categories.Count > 0) parts.Add ("cat=[" + string.Join (",", categories) + "]");
			if (Data != null) parts.Add ("dat=" + Data);
			if (Type != null) parts.Add ("typ=" + Type);
			if (Flags != 0) parts.Add ("flg=" + Flags);
			foreach (var e in extras)
				parts.Add (e.Key + "=" + (e.Value is System.Collections.IEnumerable list && !(e.Value is string)
					? "[" + string.Join (",", list.Cast<object> ()) + "]" : e.Value));
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}
}
