/*
 * Tests the binding's load-more listener, scroll helpers, swipe-refresh layout, staggered-grid
 * invalidation and item offset decoration on RecyclerViews that App.Show lays out with 10-pixel
 * Row items. At a height of 50, five rows show and each 10 pixels scrolled moves the rows by one
 * position. Small listeners and layout managers declared here count the calls they receive, so a
 * test can check how often a callback fired as well as where the rows end up.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Zalrotra.Recyclerviewtools;
using Com.Zalrotra.Recyclerviewtools.Adapter;
using Xunit;
using static RecyclerViewToolsBinding.Tests.App;

namespace RecyclerViewToolsBinding.Tests
{
	public class ToolsTests
	{
		class LoadMore : Java.Lang.Object, LoadMoreOnScrollListener.IListener
		{
			public readonly List<RecyclerView> Calls = new ();

			public void OnLoadMore (RecyclerView p0) => Calls.Add (p0);
		}

		[Fact]
		public void LoadMoreIsCalledOnceWhenTheLastRowsShow ()
		{
			var items = new Items (20);
			var recyclerView = Show (items, 50); // five rows show
			var loadMore = new LoadMore ();
			// With an offset of 2 and 20 items, the listener fires once the last shown position
			// reaches 20 - 2 = 18.
			var listener = new LoadMoreOnScrollListener (loadMore, 2);
			recyclerView.AddOnScrollListener (listener);

			recyclerView.ScrollBy (0, 100); // the last row shown is 14
			Assert.Empty (loadMore.Calls);
			recyclerView.ScrollBy (0, 40); // 18, two from the end
			// This scroll shows 19 but fires nothing, because the listener stays marked as called.
			recyclerView.ScrollBy (0, 10);
			Assert.Equal (new[] { recyclerView }, loadMore.Calls);

			// Growing to 30 items moves the firing point to 28, but the listener fires again only
			// after its called flag is cleared by hand.
			items.Count = 30;
			items.NotifyDataSetChanged ();
			listener.SetLoadMoreListenerCalled (false);
			recyclerView.ScrollBy (0, 200);
			Assert.Equal (2, loadMore.Calls.Count);
		}

		[Fact]
		public void LoadMoreWaitsWhileHeldOffAndUsesTheDefaultOffset ()
		{
			var recyclerView = Show (new Items (20), 50);
			var loadMore = new LoadMore ();
			// The one-argument constructor uses DEFAULT_POSITION_OFFSET, 5, so with 20 items the
			// listener fires from position 15.
			var listener = new LoadMoreOnScrollListener (loadMore);
			recyclerView.AddOnScrollListener (listener);

			recyclerView.ScrollBy (0, 100); // 14: more than five from the end
			listener.SetLoadMoreListenerCalled (true);
			// The flag holds off the scroll that shows 15; once the flag is cleared, the scroll
			// that shows 16 fires.
			recyclerView.ScrollBy (0, 10);
			Assert.Empty (loadMore.Calls);
			listener.SetLoadMoreListenerCalled (false);
			recyclerView.ScrollBy (0, 10);
			Assert.Single (loadMore.Calls);

			var empty = new LoadMoreOnScrollListener (loadMore, 0);
			// An empty RecyclerView has no children, so OnScrolled, called directly here, returns
			// before it looks at any position.
			empty.OnScrolled (Show (new Items (0), 50), 0, 10);
			Assert.Single (loadMore.Calls);
		}

		class Scrolls : RecyclerView.OnScrollListener
		{
			public int Seen;

			public override void OnScrolled (RecyclerView recyclerView, int dx, int dy) => Seen++;
		}

		/// <summary>
		/// This manager is neither linear nor staggered, so the helper falls back to
		/// ScrollToPosition and drops the offset.
		/// </summary>
		class PlainLayoutManager : RecyclerView.LayoutManager { }

		/// <summary>
		/// GridLayoutManager is a LinearLayoutManager subclass and takes the linear branch, so it
		/// also gets the offset of 5.
		/// </summary>
		public static TheoryData<RecyclerView.LayoutManager, int> LayoutManagers => new () {
			{ new LinearLayoutManager (Context), 5 },
			{ new GridLayoutManager (Context, 2), 5 },
			{ new StaggeredGridLayoutManager (2, StaggeredGridLayoutManager.Vertical), 5 },
			{ new PlainLayoutManager (), 0 }, // no offset: ScrollToPosition
		};

		[Theory]
		[MemberData (nameof (LayoutManagers))]
		public void ScrollToPositionWithOffsetBringsThePositionBelowTheTop (RecyclerView.LayoutManager layout, int top)
		{
			var recyclerView = Show (new Items (60), 50, layout);
			var scrolls = new Scrolls ();
			recyclerView.AddOnScrollListener (scrolls);

			RecyclerViewTools.ScrollToPositionWithOffset (recyclerView, 20, 5);
			Assert.Equal (top, layout.FindViewByPosition (20).Top);
			// The jump is expected to reach no scroll listener.
			Assert.Equal (0, scrolls.Seen);
		}

		[Fact]
		public void SmoothScrollToPositionWithOffsetIsSeenByTheScrollListeners ()
		{
			var recyclerView = Show (new Items (60), 50);
			var scrolls = new Scrolls ();
			recyclerView.AddOnScrollListener (scrolls);

			// The helper smooth-scrolls to 20, then scrolls by that row's top minus 5, which
			// leaves the row 5 pixels below the top.
			RecyclerViewTools.SmoothScrollToPositionWithOffset (recyclerView, 20, 5);
			Assert.Equal (5, recyclerView.GetLayoutManager ().FindViewByPosition (20).Top);
			Assert.True (scrolls.Seen > 1);
		}

		[Fact]
		public void FastScrollToTopJumpsFirstWhenFarFromTheTop ()
		{
			var recyclerView = Show (new Items (60), 50);
			recyclerView.ScrollToPosition (30);

			// First shown is 30, past the threshold of 10, so the view jumps to 5 at once and
			// reaches 0 only after the 50 ms delay.
			RecyclerViewTools.FastScrollToTop (recyclerView, 10, 5, 50);
			Assert.Equal (5, FirstShown (recyclerView));
			Assert.True (SpinWait.SpinUntil (() => FirstShown (recyclerView) == 0, 5000));

			recyclerView.ScrollToPosition (8);
			var scrolls = new Scrolls ();
			recyclerView.AddOnScrollListener (scrolls);
			RecyclerViewTools.FastScrollToTop (recyclerView, 10, 5, 50);
			Assert.Equal (0, FirstShown (recyclerView)); // near the top: a smooth scroll, at once
			Assert.True (scrolls.Seen > 0);

			recyclerView.ScrollToPosition (40);
			// With the defaults (threshold 10, jump to 5, 100 ms delay), 40 is past the threshold,
			// so the top is reached only by the delayed scroll.
			RecyclerViewTools.FastScrollToTop (recyclerView);
			Assert.True (SpinWait.SpinUntil (() => FirstShown (recyclerView) == 0, 5000));
		}

		[Fact]
		public void SmarterSwipeRefreshLayoutAsksItsTargetAndTheAppBar ()
		{
			var layout = new SmarterSwipeRefreshLayout (Context);
			layout.AddView (new Row ("first child"));
			var recyclerView = Show (new Items (20), 50);
			var appBar = new AppBarLayout (Context);
			appBar.Layout (0, 0, 100, 30);
			recyclerView.ScrollBy (0, 20);
			Assert.False (layout.CanChildScrollUp ()); // Android's answer: its first child's

			// SetTarget registers the layout as the app bar's offset listener. From then on it
			// answers true if the target can scroll up or the app bar's offset is negative.
			layout.SetTarget (recyclerView, appBar);
			Assert.True (layout.CanChildScrollUp ());
			recyclerView.ScrollBy (0, -20);
			Assert.False (layout.CanChildScrollUp ());
			// Collapsing the app bar gives a negative offset, so the answer is true even with the
			// list at its top.
			appBar.SetExpanded (false);
			Assert.True (layout.CanChildScrollUp ());
			appBar.SetExpanded (true);
			Assert.False (layout.CanChildScrollUp ());
		}

		[Fact]
		public void SmarterSwipeRefreshLayoutWithoutATargetAsksItsFirstChild ()
		{
			var layout = new SmarterSwipeRefreshLayout (Context, null);
			var recyclerView = Show (new Items (20), 50);
			layout.AddView (recyclerView);
			recyclerView.ScrollBy (0, 20);
			Assert.True (layout.CanChildScrollUp ());

			// Once a target is set, the scrolled first child no longer counts. A null app bar
			// registers no listener, so the offset stays 0.
			layout.SetTarget (new Row ("target"), null);
			Assert.False (layout.CanChildScrollUp ());
		}

		class Staggered : StaggeredGridLayoutManager
		{
			public int Invalidated;

			public Staggered () : base (2, Vertical) { }

			public override void InvalidateSpanAssignments ()
			{
				Invalidated++;
				base.InvalidateSpanAssignments ();
			}
		}

		[Fact]
		public void StaggeredGridIsInvalidatedOnceWhenTheChangedItemShows ()
		{
			var layout = new Staggered ();
			var recyclerView = Show (new Items (40), 50, layout); // positions 0 to 9 show

			// Position 20 is not shown yet, so the one-shot scroll listener waits.
			StaggeredLayoutManagerUtils.OnItemChanged (recyclerView, 20);
			recyclerView.ScrollBy (0, 10);
			Assert.Equal (0, layout.Invalidated);
			// At 60 pixels down, position 20 shows, so the spans are reassigned once and the
			// listener removes itself.
			recyclerView.ScrollBy (0, 50);
			Assert.Equal (1, layout.Invalidated);
			recyclerView.ScrollBy (0, 10);
			Assert.Equal (1, layout.Invalidated);
		}

		static (int, int, int, int)[] Offsets (RecyclerView recyclerView)
		{
			var layout = recyclerView.GetLayoutManager ();
			return Children (recyclerView).Select (v => (layout.GetLeftDecorationWidth (v), layout.GetTopDecorationHeight (v),
				layout.GetRightDecorationWidth (v), layout.GetBottomDecorationHeight (v))).ToArray ();
		}

		[Fact]
		public void ItemOffsetDecorationPutsOuterOffsetsOnTheBorderAndInnerOnesBetween ()
		{
			var recyclerView = Show (new Items (3));
			// With one column, left and right are always border offsets (1 and 3). Only the first
			// row's top and the last row's bottom are outer (2 and 4); the other tops and bottoms
			// are inner (6 and 8).
			recyclerView.AddItemDecoration (new ItemOffsetDecoration (1, 2, 3, 4, 5, 6, 7, 8, false));

			Assert.Equal (new[] { (1, 2, 3, 8), (1, 6, 3, 8), (1, 6, 3, 4) }, Offsets (recyclerView));
		}

		[Fact]
		public void ItemOffsetDecorationFindsTheColumnsOfAGrid ()
		{
			var grid = Show (new Items (4), 1000, new GridLayoutManager (Context, 2));
			grid.AddItemDecoration (new ItemOffsetDecoration (new Rect (1, 2, 3, 4), new Rect (5, 6, 7, 8), false));
			var staggered = Show (new Items (4), 1000, new StaggeredGridLayoutManager (2, StaggeredGridLayoutManager.Vertical));
			staggered.AddItemDecoration (new ItemOffsetDecoration (1, 2, 3, 4, 5, 6, 7, 8, false));

			// Position 1 has span index 1 in group 0, so its left is inner (5), its top outer (2),
			// its right outer (3) because 1 + 1 reaches 2 spans, and its bottom inner (8). The
			// staggered grid has no lookup of its own, so the default lookup gives it the same
			// columns.
			var expected = new[] { (1, 2, 7, 8), (5, 2, 3, 8), (1, 6, 7, 4), (5, 6, 3, 4) };
			Assert.Equal (expected, Offsets (grid));
			Assert.Equal (expected, Offsets (staggered));
		}

		[Theory]
		[InlineData (false, 1, 2, 3, 4)]
		[InlineData (true, 0, 0, 0, 0)]
		public void ItemOffsetDecorationGivesWrapAdapterRowsTheOuterOffsetOrNone (bool none, int left, int top, int right, int bottom)
		{
			// One header and a section at content row 1 give the rows header, item 0, section 0,
			// item 1.
			var wrap = new WrapAdapter (new Items (2), new Sections (1));
			wrap.AddHeader (new Row ("header"));
			var recyclerView = Show (wrap);
			recyclerView.AddItemDecoration (new ItemOffsetDecoration (1, 2, 3, 4, none));

			var offsets = Offsets (recyclerView);
			Assert.Equal ((left, top, right, bottom), offsets [0]);
			Assert.Equal ((left, top, right, bottom), offsets [2]);
			// The five-argument constructor uses one rectangle for both outer and inner offsets,
			// so item 1 gets (1, 2, 3, 4) in either case.
			Assert.Equal ((1, 2, 3, 4), offsets [3]);
		}
	}
}
