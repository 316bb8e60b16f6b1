// Stand-in for Android (Mono.Android) and the support libraries' SwipeRefreshLayout and AppBarLayout:
// ../shared/STAND-IN.md, part 2. Only what the binding, the Java side, the tests and the example use.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
	public class Context : Java.Lang.Object { }
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject { }

	// the Android log, written to standard output
	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			var line = $"D/{tag}: {msg}";
			Console.WriteLine (line);
			return line.Length;
		}
	}
}

namespace Android.Graphics
{
	public class Rect : Java.Lang.Object
	{
		public Rect () { }

		public Rect (int left, int top, int right, int bottom) => Set (left, top, right, bottom);

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public void Set (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		IOnClickListener onClick;

		public View (Context context) { }

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;

		public void Layout (int l, int t, int r, int b)
		{
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			// OnLayout runs on every Layout with changed set to true, even when the bounds are the
			// same. Android's layout passes whether they changed.
			OnLayout (true, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public virtual bool CanScrollVertically (int direction) => false;

		public void SetOnClickListener (IOnClickListener l) => onClick = l;

		public bool PerformClick ()
		{
			onClick?.OnClick (this);
			return onClick != null;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			// The action runs on a thread-pool thread after the delay. Android's PostDelayed
			// queues it on the UI thread instead.
			Task.Delay (TimeSpan.FromMilliseconds (delayMillis)).ContinueWith (_ => action ());
			return true;
		}

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}
	}

	public class ViewGroup : View
	{
		internal List<View> children = new ();

		protected ViewGroup (Context context) : base (context) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => children [index];

		public void AddView (View child) => children.Add (child);
	}
}

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : ViewGroup
	{
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// whether a pull scrolls the child up rather than starting a refresh
		public virtual bool CanChildScrollUp () =>
			JNIEnv.TryCallJava (this, "canChildScrollUp", out var answer) ? (bool) answer : CanFirstChildScrollUp ();

		// Android's own answer: its first child's
		internal bool CanFirstChildScrollUp () => ChildCount > 0 && GetChildAt (0).CanScrollVertically (-1);
	}
}

namespace Android.Support.Design.Widget
{
	public class AppBarLayout : ViewGroup
	{
		readonly List<IOnOffsetChangedListener> listeners = new ();
		int offset;

		public AppBarLayout (Context context) : base (context) { }

		public void AddOnOffsetChangedListener (IOnOffsetChangedListener listener) => listeners.Add (listener);

		// expanded, its offset is 0; collapsed, it has scrolled up by its height
		public void SetExpanded (bool expanded)
		{
			int value = expanded ? 0 : -Height;
			if (value == offset)
				return;
			// The offset jumps at once and listeners hear it synchronously, whereas AppBarLayout
			// animates the change once it is laid out.
			offset = value;
			foreach (var listener in listeners)
				listener.OnOffsetChanged (this, offset);
		}

		public interface IOnOffsetChangedListener : IJavaObject
		{
			void OnOffsetChanged (AppBarLayout appBarLayout, int verticalOffset);
		}
	}
}
