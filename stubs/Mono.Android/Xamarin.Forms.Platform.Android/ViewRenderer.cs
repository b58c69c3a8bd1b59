// Stand-in for Xamarin.Forms.Platform.Android.ViewRenderer: the Android view that shows a Forms
// view. It fills itself with its native control, follows its element's property changes and is
// laid out to the element's size (in pixels of the screen's density).
using System.ComponentModel;
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer
	{
		void SetElement (VisualElement element);
	}

	public abstract class ViewRenderer<TView, TNativeView> : ViewGroup, IVisualElementRenderer
		where TView : Xamarin.Forms.View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer (Context context) : base (context)
		{
		}

		public TView Element { get; private set; }
		public TNativeView Control { get; private set; }

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TView) element);

		/// <summary>
		/// Forms' own renderer also attaches a tracker that copies visibility, opacity and
		/// transforms to the Android view, and a packager for child renderers; this stub only moves
		/// the two event handlers to the new element.
		/// </summary>
		public void SetElement (TView element)
		{
			var old = Element;
			if (old != null) {
				old.PropertyChanged -= OnElementPropertyChanged;
				old.SizeChanged -= OnElementSizeChanged;
			}
			Element = element;
			if (element != null) {
				element.PropertyChanged += OnElementPropertyChanged;
				element.SizeChanged += OnElementSizeChanged;
			}
			OnElementChanged (new ElementChangedEventArgs<TView> (old, element));
		}

		void OnElementSizeChanged (object sender, System.EventArgs e)
		{
			var density = Context.Resources.DisplayMetrics.Density;
			int width = (int) (Element.Width * density), height = (int) (Element.Height * density);
			Measure (MeasureSpec.MakeMeasureSpec (width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly));
			Layout (0, 0, width, height);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			if (control.Parent is ViewGroup parent)
				parent.RemoveView (control);
			AddView (control, new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent));
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			Control?.Measure (widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension (Control?.MeasuredWidth ?? GetDefaultSize (0, widthMeasureSpec), Control?.MeasuredHeight ?? GetDefaultSize (0, heightMeasureSpec));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			Control?.Measure (MeasureSpec.MakeMeasureSpec (r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (b - t, MeasureSpecMode.Exactly));
			Control?.Layout (0, 0, r - l, b - t);
		}
	}
}
