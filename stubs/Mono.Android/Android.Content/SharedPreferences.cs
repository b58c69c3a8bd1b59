// Stand-in for Android's hidden SharedPreferencesImpl: the settings of one name, kept as a JSON
// object in a file under the data folder.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Android.Content
{
	class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public SharedPreferences (string path)
		{
			this.path = path;
			if (!System.IO.File.Exists (path))
				return;
			using var doc = JsonDocument.Parse (System.IO.File.ReadAllText (path));
			foreach (var p in doc.RootElement.EnumerateObject ())
				values [p.Name] = p.Value.ValueKind switch {
					JsonValueKind.True => true,
					JsonValueKind.False => false,
					JsonValueKind.Number => p.Value.GetInt32 (),
					_ => p.Value.GetString (),
				};
		}

		/// <summary>
		/// A key that holds a value of another type gives defValue here, unlike Android, which
		/// throws ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) && v is T t ? t : defValue;
		}

		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);
		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Apply (Dictionary<string, object> changes)
		{
			lock (values) {
				foreach (var c in changes) {
					if (c.Value == null)
						values.Remove (c.Key);
					else
						values [c.Key] = c.Value;
				}
				Directory.CreateDirectory (System.IO.Path.GetDirectoryName (path));
				System.IO.File.WriteAllText (path, JsonSerializer.Serialize (values));
			}
		}

		class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			public Editor (SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);

			public bool Commit ()
			{
				prefs.Apply (changes);
				changes.Clear ();
				// Returns true even when nothing needed writing; a failed write throws from Apply
				// rather than returning false as Android's Commit does.
				return true;
			}
		}
	}
}
