/*
 * Groups keys as child views and turns one finger gesture into per-key events, so sliding across
 * keys selects each key as the finger enters it. OnInterceptTouchEvent leaves gestures that start
 * on a child not implementing IHasKeyInfo to that child; other gestures reach OnTouchEvent. It
 * tracks FirstButton and LastButton, scales and highlights the key under the finger, vibrates, and
 * calls virtual hooks that subclasses override. A PathView, when set, receives each move point and
 * is cleared at the end.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Point = Android.Graphics.Point;
using FenroRa;


namespace DroidLib
{
	/// <summary>
	/// Button集合类，负责统一分发Touch事件，使手指在Button上滑动时，即时触发事件
	/// </summary>
	public class SHBoard : SHLayout
	{
		protected SHButton FirstButton;
		protected SHButton LastButton;
		/// <summary>
		/// File-time ticks, in 100 ns units, of the moment the first key of the gesture was
		/// touched.
		/// </summary>
		private long LongTouchTime;
		PathView pathView;
		public SHBoard(Context context) : base(context)
		{


		}

		public SHBoard(IntPtr intPtr, JniHandleOwnership jni) : base(intPtr, jni)
		{
		}


		/// <summary>
		/// Makes whenTouchLeaveBoard fire once per exit from all keys, not on every move outside.
		/// </summary>
		private bool isInside = true;
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			try
			{
				if (ev.Action == MotionEventActions.Down)
				{
					for (int i = 0; i < ChildCount; i++)
					{
						View child = GetChildAt(i);
						if (child.isTouchPointInView(ev.RawX, ev.RawY) && child is not IHasKeyInfo)
						{
							LastButton = (SHButton)child;
							// Returning false lets that child receive the whole gesture itself.
							return false;
						}
					}
				}
				else if (LastButton is not IHasKeyInfo)
				{
					if (ev.Action == MotionEventActions.Up)
						LastButton = null;
					return false;
				}
			}
			catch (Exception ex)
			{
				FenroRa.ErrorReporter.Report(ex);
			}
			return true;
		}
		public override bool OnTouchEvent(MotionEvent ev)
		{
			try
			{
				if (!Enabled)
				{
					return true;
				}
				//抬起结束时
				if (ev.Action is MotionEventActions.Up or MotionEventActions.Cancel)
				{
					LastButton?.ScaleTo(1f);
					LastButton?.setIsTouchMe(false);
					if (FirstButton != null && LastButton == FirstButton && ev.Action == MotionEventActions.Up)
					{
						// 7,500,000 ticks of 100 ns is 0.75 s, matching SHButton's 750 ms
						// long-press delay.
						if (DateTime.Now.ToFileTimeUtc() - LongTouchTime > 7500000)
						{

							FenroRa.Operation.OperationCenter.Instance?.LongTouchOperationStart(FirstButton);

						}

					};
					whenTouchEndOrCancelled(ev);
					this.isInside = true;
					LastButton = null;
					FirstButton = null;
					pathView?.Clear();
					return true;
				}
				pathView?.addPoint(ev);
				// The finger stays on the current key while inside its extended hit area, so small
				// moves near an edge do not switch keys.
				if (LastButton != null && SHViewExtention.isPointInsideHyperbolaExtension(LastButton, ev.RawX, ev.RawY))
				{

					return true;
				}
				//如果前一个不为空，而此时又没有触发Enter事件，则意味着手指滑过了已经包含手指的Button，而又不属于当前那个Button，则再触发一次该事件
				if (LastButton != null)
				{
					whenTouchLeaveLastButton(LastButton, ev);
				}

				for (int i = 0; i < ChildCount; i++)
				{
					View child = GetChildAt(i);
					if (child.isTouchPointInView(ev.RawX, ev.RawY))
					{
						isInside = true;
						if (LastButton == null)
						{
							FirstButton = (SHButton)child;
							LongTouchTime = DateTime.Now.ToFileTimeUtc();
							whenTouchFirstNewButton(child, ev);
						}
						LastButton?.ScaleTo(1f);
						LastButton?.setIsTouchMe(false);
						child?.ScaleTo(1.1f);
						(child as SHButton)?.setIsTouchMe(true);
						//触发事件
						beforeTouchNewButton(child, ev);
						//振动
						doVibrate();

						LastButton = (SHButton)child;

						afterTouchNewButton(child, ev);
						return true;
					}
				}
				//如果不属于任何一个子Button，则看看当前的Inside，如果为true，则触发一次离开事件
				if (isInside)
				{
					whenTouchLeaveBoard(ev);
					isInside = false;
				}
			}
			catch (Exception ex)
			{
				FenroRa.ErrorReporter.Report(ex);
			}
			return true;
		}
		private void doVibrate()
		{
			try
			{
				if (AppSet.Instance.getBoolean("IS_ONLY_IMPACT_FEEDBACK_AT_START_TOUCH"))
				{
					//振动
					if (LastButton == null)
					{
						this.vibrate();
					}

				}
				else
				{
					this.vibrate();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.Report(ex);
			}

		}

		internal virtual void whenTouchLeaveLastButton(View lastButton, MotionEvent ev)
		{
		}
		internal virtual void whenTouchLeaveBoard(MotionEvent ev)
		{ }
		internal virtual void whenTouchFirstNewButton(View newButton, MotionEvent ev)
		{
		}
		internal virtual void beforeTouchNewButton(View newButton, MotionEvent ev)
		{

		}
		protected virtual void afterTouchNewButton(View newButton, MotionEvent ev)
		{

		}
		internal virtual void whenTouchEndOrCancelled(MotionEvent ev)
		{

		}
		public void setPathView(PathView pathView)
		{
			this.pathView = pathView;
		}


	}
}
