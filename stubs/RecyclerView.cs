// Stand-in for the Android support library's RecyclerView and its layout managers: ../shared/STAND-IN.md, part 2.
// Plain geometry: rows stack from the top, each as tall as its tallest item view (a grid puts SpanCount spans
// side by side); the RecyclerView's own height is the window onto them, and its children are the rows that show.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.Widget
{
	public class RecyclerView : ViewGroup
	{
		public const long NoId = -1;
		public const int NoPosition = -1;

		readonly List<OnScrollListener> scrollListeners = new ();
		readonly List<ItemDecoration> decorations = new ();
		readonly State state = new ();
		readonly Observer observer;
		Adapter adapter;
		LayoutManager layout;
		Dictionary<View, ViewHolder> holders = new ();
		internal Dictionary<View, Rect> insets = new ();
		// the first row shown and its top edge; the last row shown, its bottom edge and how many rows there are
		int anchorRow, anchorTop, lastRow, lastBottom, rowCount;

		public RecyclerView (Context context) : base (context) => observer = new Observer (this);

		public Adapter GetAdapter () => adapter;

		public void SetAdapter (Adapter value)
		{
			adapter?.UnregisterAdapterDataObserver (observer);
			adapter = value;
			adapter?.RegisterAdapterDataObserver (observer);
			Relayout ();
		}

		public LayoutManager GetLayoutManager () => layout;

		public void SetLayoutManager (LayoutManager value)
		{
			layout = value;
			value.recyclerView = this;
			Relayout ();
		}

		public void AddOnScrollListener (OnScrollListener listener) => scrollListeners.Add (listener);

		public void RemoveOnScrollListener (OnScrollListener listener) => scrollListeners.Remove (listener);

		public void AddItemDecoration (ItemDecoration decor)
		{
			decorations.Add (decor);
			Relayout ();
		}

		public ViewHolder GetChildViewHolder (View child) => holders [child];

		public int GetChildAdapterPosition (View child) => holders.TryGetValue (child, out var holder) ? holder.AdapterPosition : NoPosition;

		public override bool CanScrollVertically (int direction) =>
			direction < 0 ? anchorRow > 0 || anchorTop < 0 : lastRow < rowCount - 1 || lastBottom > Height;

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom) => Relayout ();

		public void ScrollBy (int x, int y) => Scroll (x, y);

		/// <summary>
		/// The row is always put at the top edge, subject to Relayout's clamping.
		/// LinearLayoutManager on Android scrolls only as far as needed to show it.
		/// </summary>
		public void ScrollToPosition (int position) => ScrollTo (position, 0);

		// a smooth scroll is a run of scrolls, each seen by the scroll listeners, until the row shows whole
		public void SmoothScrollToPosition (int position)
		{
			// The whole scroll runs in this loop, up to 1000 steps, before the method returns.
			// Android's smooth scroll returns at once and animates over later frames.
			for (int step = 0; step < 1000 && ChildCount > 0; step++) {
				var view = layout.FindViewByPosition (position);
				int dy = view == null ? Math.Sign (position - GetChildAdapterPosition (GetChildAt (0))) * Height
					: view.Top < 0 ? view.Top : Math.Min (Math.Max (view.Bottom - Height, 0), view.Top);
				if (dy == 0 || !Scroll (0, dy))
					return;
			}
		}

		// brings the row of a position to offset pixels below the top edge
		internal void ScrollTo (int position, int offset)
		{
			if (layout == null)
				return;
			anchorRow = layout.Lookup.GetSpanGroupIndex (position, layout.Spans);
			anchorTop = offset;
			Relayout ();
		}

		bool Scroll (int x, int y)
		{
			var before = (anchorRow, anchorTop);
			anchorTop -= y;
			Relayout ();
			if ((anchorRow, anchorTop) == before)
				return false;
			foreach (var listener in scrollListeners.ToArray ())
				listener.OnScrolled (this, x, y);
			return true;
		}

		internal void Relayout ()
		{
			var rows = new List<List<int>> ();
			for (int position = 0; layout != null && adapter != null && position < adapter.ItemCount; position++) {
				int group = layout.Lookup.GetSpanGroupIndex (position, layout.Spans);
				if (group == rows.Count)
					rows.Add (new List<int> ());
				rows [group].Add (position);
			}
			var made = new Dictionary<int, ViewHolder[]> ();
			// Each layout creates and binds a new holder for every row it reaches, where
			// RecyclerView reuses and recycles holders.
			ViewHolder[] Row (int row) => made.TryGetValue (row, out var known) ? known : made [row] = rows [row].Select (Make).ToArray ();
			// Item views are not measured here: a row's height is the Height its item views
			// already have. RecyclerView measures each child through its layout manager.
			int Tall (int row) => Row (row).Max (holder => holder.ItemView.Height);

			anchorRow = Math.Clamp (anchorRow, 0, Math.Max (rows.Count - 1, 0));
			if (rows.Count == 0)
				anchorTop = 0;
			else {
				int bottom = anchorTop;
				for (int row = anchorRow; row < rows.Count && bottom < Height; row++)
					bottom += Tall (row);
				if (bottom < Height)
					anchorTop += Height - bottom; // no room left below the last row
				while (anchorTop > 0 && anchorRow > 0)
					anchorTop -= Tall (--anchorRow); // nor above the first
				anchorTop = Math.Min (anchorTop, 0);
				while (anchorTop < 0 && anchorRow < rows.Count - 1 && anchorTop + Tall (anchorRow) <= 0)
					anchorTop += Tall (anchorRow++);
			}

			var shown = new List<View> ();
			var shownHolders = new Dictionary<View, ViewHolder> ();
			int y = anchorTop, r = anchorRow;
			for (; r < rows.Count && y < Height; y += Tall (r++))
				foreach (var holder in Row (r)) {
					var view = holder.ItemView;
					int left = Width * layout.Lookup.GetSpanIndex (holder.AdapterPosition, layout.Spans) / layout.Spans;
					view.Layout (left, y, left + Width * layout.Lookup.GetSpanSize (holder.AdapterPosition) / layout.Spans, y + view.Height);
					shown.Add (view);
					shownHolders [view] = holder;
				}
			holders = shownHolders;
			insets = shown.ToDictionary (view => view, Offsets);
			children = shown;
			(lastRow, lastBottom, rowCount) = (r - 1, y, rows.Count);
		}

		// what the item decorations ask to leave around a child, added up
		Rect Offsets (View child)
		{
			var sum = new Rect ();
			foreach (var decoration in decorations) {
				var offsets = new Rect ();
				decoration.GetItemOffsets (offsets, child, this, state);
				sum.Set (sum.Left + offsets.Left, sum.Top + offsets.Top, sum.Right + offsets.Right, sum.Bottom + offsets.Bottom);
			}
			return sum;
		}

		ViewHolder Make (int position)
		{
			int type = adapter.GetItemViewType (position);
			var holder = adapter.OnCreateViewHolder (this, type);
			holder.ItemViewType = type;
			holder.AdapterPosition = position;
			adapter.OnBindViewHolder (holder, position);
			return holder;
		}

		/// <summary>
		/// Only a full change and a removal are heard, and both lay everything out again without
		/// animation. Inserts, moves and range changes are not dispatched in this stub.
		/// </summary>
		sealed class Observer : AdapterDataObserver
		{
			readonly RecyclerView owner;

			public Observer (RecyclerView owner) => this.owner = owner;

			public override void OnChanged () => owner.Relayout ();

			public override void OnItemRangeRemoved (int positionStart, int itemCount) => owner.Relayout ();
		}

		public abstract class Adapter : Java.Lang.Object
		{
			readonly List<AdapterDataObserver> observers = new ();

			protected Adapter () { }

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public virtual int GetItemViewType (int position) =>
				JNIEnv.TryCallJava (this, "getItemViewType", out var type, position) ? (int) type : 0;

			public virtual long GetItemId (int position) =>
				JNIEnv.TryCallJava (this, "getItemId", out var id, position) ? (long) id : NoId;

			public void RegisterAdapterDataObserver (AdapterDataObserver observer) => observers.Add (observer);

			public void UnregisterAdapterDataObserver (AdapterDataObserver observer) => observers.Remove (observer);

			public void NotifyDataSetChanged ()
			{
				foreach (var observer in observers.ToArray ())
					observer.OnChanged ();
			}

			public void NotifyItemRemoved (int position)
			{
				foreach (var observer in observers.ToArray ())
					observer.OnItemRangeRemoved (position, 1);
			}
		}

		public abstract class AdapterDataObserver : Java.Lang.Object
		{
			public virtual void OnChanged () { }

			public virtual void OnItemRangeRemoved (int positionStart, int itemCount) { }
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView) => ItemView = itemView;

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView { get; set; }

			public int AdapterPosition { get; internal set; } = NoPosition;

			public int ItemViewType { get; internal set; }
		}

		public abstract class LayoutManager : Java.Lang.Object
		{
			internal RecyclerView recyclerView;
			GridLayoutManager.SpanSizeLookup single;

			internal virtual int Spans => 1;

			internal virtual GridLayoutManager.SpanSizeLookup Lookup => single ??= new GridLayoutManager.DefaultSpanSizeLookup ();

			public View FindViewByPosition (int position) =>
				recyclerView?.children.FirstOrDefault (child => recyclerView.GetChildAdapterPosition (child) == position);

			// the offsets that the item decorations gave a child
			public int GetLeftDecorationWidth (View child) => recyclerView.insets [child].Left;
			public int GetTopDecorationHeight (View child) => recyclerView.insets [child].Top;
			public int GetRightDecorationWidth (View child) => recyclerView.insets [child].Right;
			public int GetBottomDecorationHeight (View child) => recyclerView.insets [child].Bottom;
		}

		public abstract class OnScrollListener : Java.Lang.Object
		{
			protected OnScrollListener () { }

			protected OnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) =>
				JNIEnv.TryCallJava (this, "onScrolled", out _, recyclerView, dx, dy);
		}

		public abstract class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void GetItemOffsets (Rect outRect, View view, RecyclerView parent, State state)
			{
				if (!JNIEnv.TryCallJava (this, "getItemOffsets", out _, outRect, view, parent, state))
					outRect.Set (0, 0, 0, 0);
			}
		}

		public class State : Java.Lang.Object { }
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public LinearLayoutManager (Context context) { }

		public virtual void ScrollToPositionWithOffset (int position, int offset) => recyclerView?.ScrollTo (position, offset);
	}

	public class GridLayoutManager : LinearLayoutManager
	{
		SpanSizeLookup lookup = new DefaultSpanSizeLookup ();

		public GridLayoutManager (Context context, int spanCount) : base (context) => SpanCount = spanCount;

		public virtual int SpanCount { get; set; }

		public virtual SpanSizeLookup GetSpanSizeLookup () => lookup;

		public virtual void SetSpanSizeLookup (SpanSizeLookup spanSizeLookup) => lookup = spanSizeLookup;

		internal override int Spans => SpanCount;

		internal override SpanSizeLookup Lookup => lookup;

		public abstract class SpanSizeLookup : Java.Lang.Object
		{
			protected SpanSizeLookup () { }

			protected SpanSizeLookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int GetSpanSize (int position);

			public virtual int GetSpanIndex (int position, int spanCount) => Place (position, spanCount).Index;

			public virtual int GetSpanGroupIndex (int adapterPosition, int spanCount) => Place (adapterPosition, spanCount).Group;

			// rows fill from the left; an item that does not fit in what is left of a row starts the next
			(int Index, int Group) Place (int position, int spanCount)
			{
				int index = 0, group = 0;
				for (int i = 0; ; i++) {
					int size = Math.Min (GetSpanSize (i), spanCount);
					if (index + size > spanCount) {
						index = 0;
						group++;
					}
					if (i == position)
						return (index, group);
					index += size;
				}
			}
		}

		public sealed class DefaultSpanSizeLookup : SpanSizeLookup
		{
			public override int GetSpanSize (int position) => 1;
		}
	}

	public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
	{
		public const int Vertical = 1;

		/// <summary>
		/// The orientation is ignored and rows always stack vertically, whereas
		/// StaggeredGridLayoutManager honors it.
		/// </summary>
		public StaggeredGridLayoutManager (int spanCount, int orientation) => SpanCount = spanCount;

		public int SpanCount { get; set; }

		internal override int Spans => SpanCount;

		public virtual void ScrollToPositionWithOffset (int position, int offset) => recyclerView?.ScrollTo (position, offset);

		// forgets which column each item went to, and lays them out again
		public virtual void InvalidateSpanAssignments () => recyclerView?.Relayout ();
	}
}
