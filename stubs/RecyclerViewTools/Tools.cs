// Stand-in for the library's Java classes in com.zalrotra.recyclerviewtools (../shared/STAND-IN.md, part 3):
// LoadMoreOnScrollListener, RecyclerViewTools, SmarterSwipeRefreshLayout, StaggeredLayoutManagerUtils and
// ItemOffsetDecoration, written from the binding's names and signatures. Each one's Android part is its peer.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Java.Interop;
using com.zalrotra.recyclerviewtools.adapter;

namespace com.zalrotra.recyclerviewtools
{
	internal class LoadMoreOnScrollListener : JavaSide
	{
		public const int DEFAULT_POSITION_OFFSET = 5;

		readonly IJavaObject listener;
		readonly int positionOffset;
		bool called;

		public LoadMoreOnScrollListener (IJavaObject listener) : this (listener, DEFAULT_POSITION_OFFSET) { }

		public LoadMoreOnScrollListener (IJavaObject listener, int positionOffset)
		{
			this.listener = listener;
			this.positionOffset = positionOffset;
		}

		public void setLoadMoreListenerCalled (bool called) => this.called = called;

		public void onScrolled (RecyclerView recyclerView, int dx, int dy)
		{
			if (called || recyclerView.ChildCount == 0)
				return;
			int last = recyclerView.GetChildAdapterPosition (recyclerView.GetChildAt (recyclerView.ChildCount - 1));
			if (last < recyclerView.GetAdapter ().ItemCount - positionOffset)
				return;
			called = true;
			Call (listener, "onLoadMore", "(Landroid/support/v7/widget/RecyclerView;)V", recyclerView);
		}
	}

	internal class RecyclerViewTools : JavaSide
	{
		public const int DEFAULT_THRESHOLD = 10;
		public const int DEFAULT_JUMP_POSITION = 5;
		public const long DEFAULT_DELAY_MILLIS = 100;

		public static void fastScrollToTop (RecyclerView recyclerView) =>
			fastScrollToTop (recyclerView, DEFAULT_THRESHOLD, DEFAULT_JUMP_POSITION, DEFAULT_DELAY_MILLIS);

		public static void fastScrollToTop (RecyclerView recyclerView, int threshold, int jumpPosition, long delayMillis)
		{
			if (recyclerView.ChildCount > 0 && recyclerView.GetChildAdapterPosition (recyclerView.GetChildAt (0)) > threshold) {
				recyclerView.ScrollToPosition (jumpPosition);
				recyclerView.PostDelayed (() => recyclerView.SmoothScrollToPosition (0), delayMillis);
			} else
				recyclerView.SmoothScrollToPosition (0);
		}

		public static void scrollToPositionWithOffset (RecyclerView recyclerView, int position, int offset)
		{
			switch (recyclerView.GetLayoutManager ()) {
			case LinearLayoutManager linear:
				linear.ScrollToPositionWithOffset (position, offset);
				break;
			case StaggeredGridLayoutManager staggered:
				staggered.ScrollToPositionWithOffset (position, offset);
				break;
			default:
				recyclerView.ScrollToPosition (position);
				break;
			}
		}

		public static void smoothScrollToPositionWithOffset (RecyclerView recyclerView, int position, int offset)
		{
			recyclerView.SmoothScrollToPosition (position);
			var view = recyclerView.GetLayoutManager ().FindViewByPosition (position);
			if (view != null)
				recyclerView.ScrollBy (0, view.Top - offset);
		}
	}

	// a SwipeRefreshLayout that asks its target, and the app bar, whether the content can scroll up
	internal class SmarterSwipeRefreshLayout : JavaSide
	{
		View target;
		int appBarOffset;

		public SmarterSwipeRefreshLayout (Context context) { }

		public SmarterSwipeRefreshLayout (Context context, IAttributeSet attrs) { }

		public void setTarget (View target, AppBarLayout appBar)
		{
			this.target = target;
			appBar?.AddOnOffsetChangedListener ((AppBarLayout.IOnOffsetChangedListener) Self);
		}

		public void onOffsetChanged (AppBarLayout appBarLayout, int verticalOffset) => appBarOffset = verticalOffset;

		public bool canChildScrollUp () => target == null
			? ((SwipeRefreshLayout) Self).CanFirstChildScrollUp ()
			: target.CanScrollVertically (-1) || appBarOffset < 0;
	}

	internal class StaggeredLayoutManagerUtils : JavaSide
	{
		public static void onItemChanged (RecyclerView recyclerView, int position)
		{
			if (recyclerView.GetLayoutManager () is StaggeredGridLayoutManager)
				recyclerView.AddOnScrollListener ((RecyclerView.OnScrollListener) new ScrollHack (position).Self);
		}

		// on the first scroll that shows the item, has the columns worked out again, once
		internal class ScrollHack : JavaSide
		{
			readonly int position;

			public ScrollHack (int position) => this.position = position;

			public void onScrolled (RecyclerView recyclerView, int dx, int dy)
			{
				if (recyclerView.GetLayoutManager ().FindViewByPosition (position) == null)
					return;
				(recyclerView.GetLayoutManager () as StaggeredGridLayoutManager)?.InvalidateSpanAssignments ();
				recyclerView.RemoveOnScrollListener ((RecyclerView.OnScrollListener) Self);
			}
		}
	}

	// outer offsets on the RecyclerView's border, inner ones between items
	internal class ItemOffsetDecoration : JavaSide
	{
		readonly Rect outer, inner;
		readonly bool noOffsetForWrapAdapterRows;
		readonly GridLayoutManager.SpanSizeLookup single = new GridLayoutManager.DefaultSpanSizeLookup ();

		public ItemOffsetDecoration (int left, int top, int right, int bottom, bool noOffsetForWrapAdapterRows)
			: this (new Rect (left, top, right, bottom), new Rect (left, top, right, bottom), noOffsetForWrapAdapterRows) { }

		public ItemOffsetDecoration (int outerLeft, int outerTop, int outerRight, int outerBottom,
			int innerLeft, int innerTop, int innerRight, int innerBottom, bool noOffsetForWrapAdapterRows)
			: this (new Rect (outerLeft, outerTop, outerRight, outerBottom), new Rect (innerLeft, innerTop, innerRight, innerBottom), noOffsetForWrapAdapterRows) { }

		public ItemOffsetDecoration (Rect outer, Rect inner, bool noOffsetForWrapAdapterRows)
		{
			this.outer = outer;
			this.inner = inner;
			this.noOffsetForWrapAdapterRows = noOffsetForWrapAdapterRows;
		}

		public void getItemOffsets (Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			int position = parent.GetChildAdapterPosition (view);
			var adapter = parent.GetAdapter ();
			if (Of (adapter) is WrapAdapter wrap && wrap.At (position).Kind != WrapAdapter.Kind.Item) {
				if (noOffsetForWrapAdapterRows)
					outRect.Set (0, 0, 0, 0);
				else
					outRect.Set (outer.Left, outer.Top, outer.Right, outer.Bottom);
				return;
			}
			var layout = parent.GetLayoutManager ();
			int spans = (layout as GridLayoutManager)?.SpanCount ?? (layout as StaggeredGridLayoutManager)?.SpanCount ?? 1;
			var lookup = (layout as GridLayoutManager)?.GetSpanSizeLookup () ?? single;
			int column = lookup.GetSpanIndex (position, spans);
			int row = lookup.GetSpanGroupIndex (position, spans);
			outRect.Set (column == 0 ? outer.Left : inner.Left,
				row == 0 ? outer.Top : inner.Top,
				column + lookup.GetSpanSize (position) >= spans ? outer.Right : inner.Right,
				row == lookup.GetSpanGroupIndex (adapter.ItemCount - 1, spans) ? outer.Bottom : inner.Bottom);
		}
	}
}
