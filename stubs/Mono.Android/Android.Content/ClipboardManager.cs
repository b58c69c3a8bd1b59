// Stand-in for Android.Content.ClipboardManager: the system clipboard, one for every context on
// this machine, telling its listeners when the primary clip changes.
using System.Collections.Generic;

namespace Android.Content
{
	public class ClipboardManager : Java.Lang.Object
	{
		internal static ClipboardManager Shared { get; } = new ClipboardManager ();

		readonly List<IOnPrimaryClipChangedListener> listeners = new List<IOnPrimaryClipChangedListener> ();
		ClipData primaryClip;

		public interface IOnPrimaryClipChangedListener : Android.Runtime.IJavaObject
		{
			void OnPrimaryClipChanged ();
		}

		ClipboardManager ()
		{
		}

		public ClipData PrimaryClip {
			get => primaryClip;
			// Runs the listeners synchronously and accepts null, unlike Android, which throws on a
			// null clip and notifies listeners asynchronously.
			set {
				primaryClip = value;
				IOnPrimaryClipChangedListener [] current;
				lock (listeners)
					current = listeners.ToArray ();
				foreach (var listener in current)
					listener.OnPrimaryClipChanged ();
			}
		}

		public void AddPrimaryClipChangedListener (IOnPrimaryClipChangedListener what)
		{
			lock (listeners)
				listeners.Add (what);
		}

		public void RemovePrimaryClipChangedListener (IOnPrimaryClipChangedListener what)
		{
			lock (listeners)
				listeners.Remove (what);
		}
	}
}
