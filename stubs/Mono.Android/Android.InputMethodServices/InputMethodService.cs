// Stand-in for Android.InputMethodServices.InputMethodService: a keyboard. The system drives its
// lifecycle (a host calls the members in Android's order; on their own they do nothing); its
// input view sits in the decor view of Window's window, and it types into an in-memory text box
// (CurrentInputConnection, an EditorConnection a host reads).
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.InputMethodServices
{
	public class InputMethodService : AbstractInputMethodService
	{
		Dialog window;

		public InputMethodService ()
		{
		}

		protected InputMethodService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The keyboard's window (a dialog); its decor view holds the input view.
		public Dialog Window => window ??= new Dialog (this);

		public IInputConnection CurrentInputConnection { get; } = new EditorConnection ();
		public EditorInfo CurrentInputEditorInfo { get; } = new EditorInfo ();

		public virtual View OnCreateInputView () => null;

		public void SetInputView (View view)
		{
			var decor = (ViewGroup) Window.Window.DecorView;
			decor.RemoveAllViews ();
			if (view.Parent is ViewGroup parent)
				parent.RemoveView (view);
			decor.AddView (view);
		}

		public virtual void OnStartInput (EditorInfo attribute, bool restarting)
		{
		}

		public virtual void OnStartInputView (EditorInfo info, bool restarting)
		{
		}

		public virtual void OnFinishInput ()
		{
		}

		// Whether the keyboard's window shows.
		public bool IsInputViewShown { get; private set; }

		public virtual void ShowWindow (bool showInput)
		{
			IsInputViewShown = true;
		}

		public virtual void HideWindow ()
		{
			IsInputViewShown = false;
		}

		public virtual void OnWindowShown ()
		{
		}

		public virtual void OnWindowHidden ()
		{
		}

		public virtual bool OnEvaluateFullscreenMode () => false;

		// The keyboard asks to be hidden: the system hides its window.
		public void RequestHideSelf (HideSoftInputFlags flags)
		{
			HideWindow ();
			OnWindowHidden ();
		}

		// This is the only keyboard on this machine.
		public bool SwitchToNextInputMethod (bool onlyCurrentIme) => false;
	}
}
