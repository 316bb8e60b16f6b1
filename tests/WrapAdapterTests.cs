/*
 * Checks how WrapAdapter adds header rows, footer rows, a custom view, section rows, reversed
 * order, item clicks, grid span sizes and logging around a wrapped item adapter. Most tests wrap
 * an Items source, show it through the statically imported Show helper and compare the row texts
 * from Texts with the expected order. A Changes observer registered on the adapter records the
 * notifications, so tests can check which edits the adapter announces. The logging test swaps
 * Console.Out and restores it in a finally block, so later tests write to the real console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Zalrotra.Recyclerviewtools;
using Com.Zalrotra.Recyclerviewtools.Adapter;
using Xunit;
using static RecyclerViewToolsBinding.Tests.App;

namespace RecyclerViewToolsBinding.Tests
{
	public class WrapAdapterTests
	{
		[Fact]
		public void HeadersComeBeforeTheItemsAndFootersAfter ()
		{
			var first = new Row ("header 1");
			var wrap = new WrapAdapter (new Items (3));
			wrap.AddHeader (first);
			wrap.AddHeader (new Row ("header 2"));
			wrap.AddFooter (new Row ("footer"));
			var recyclerView = Show (wrap);

			Assert.Equal (new[] { "header 1", "header 2", "item 0", "item 1", "item 2", "footer" }, Texts (recyclerView));
			// ItemCount is the sum of its parts: 2 headers + 1 footer + 3 wrapped items = 6.
			Assert.Equal ((2, 1, 3, 6), (wrap.HeaderCount, wrap.FooterCount, wrap.WrappedCount, wrap.ItemCount));

			// The second argument asks for a notification. Without it the RecyclerView keeps the
			// removed row on screen, as the next test shows.
			wrap.RemoveHeader (first, true);
			Assert.Equal (new[] { "header 2", "item 0", "item 1", "item 2", "footer" }, Texts (recyclerView));
		}

		[Fact]
		public void HeadersAndFootersAreAddedOnceAndRemovedWhereTheyAre ()
		{
			var header = new Row ("header");
			var footer = new Row ("footer");
			var items = new Items (2);
			var wrap = new WrapAdapter (items);
			wrap.AddHeader (header);
			// Adding the same header or footer view twice still gives one row, as the first
			// assertion below expects.
			wrap.AddHeader (header);
			wrap.AddFooter (footer);
			wrap.AddFooter (footer);
			var changes = new Changes ();
			wrap.RegisterAdapterDataObserver (changes);
			var recyclerView = Show (wrap);

			Assert.Equal (new[] { "header", "item 0", "item 1", "footer" }, Texts (recyclerView));
			Assert.Same (items, wrap.Wrapped);
			// Removing a view that was never added must announce nothing.
			wrap.RemoveHeader (new Row ("not added"), true);
			// Passing false removes the footer without any notification, so changes stays empty
			// and the screen is stale.
			wrap.RemoveFooter (footer, false);
			Assert.Empty (changes.Seen);
			Assert.Equal (4, recyclerView.ChildCount); // not told, the RecyclerView shows what it showed
			// Re-adding the footer records nothing in changes, since the list checked below holds
			// only the removal.
			wrap.AddFooter (footer);
			wrap.RemoveFooter (footer, true);
			// The footer sat at position 3, after 1 header and 2 items.
			Assert.Equal (new[] { "removed 3" }, changes.Seen);
			Assert.Equal (new[] { "header", "item 0", "item 1" }, Texts (recyclerView));
		}

		[Fact]
		public void HeaderAndFooterRowsHaveViewTypesOfTheirOwnAndHoldersAroundTheirViews ()
		{
			var header = new Row ("header");
			var wrap = new WrapAdapter (new Items (1));
			wrap.AddHeader (header);
			wrap.AddHeader (new Row ("header 2"));
			wrap.AddFooter (new Row ("footer"));
			var types = Enumerable.Range (0, 4).Select (wrap.GetItemViewType).ToList ();

			Assert.Equal (3, types [2]);
			// All four rows get different types, so even the two headers are told apart.
			Assert.Equal (4, types.Distinct ().Count ());
			// The parent is null because the holder wraps the added header view itself and
			// inflates nothing.
			var holder = wrap.OnCreateViewHolder (null, types [0]);
			Assert.IsType<WrapAdapter.HeaderFooterHolder> (holder);
			Assert.Same (header, holder.ItemView);
			wrap.OnBindViewHolder (holder, 0);
			Assert.Equal ("header", ((Row) holder.ItemView).Text);
		}

		[Fact]
		public void CustomViewTakesThePlaceOfTheContent ()
		{
			var wrap = new WrapAdapter (new Items (2));
			wrap.AddHeader (new Row ("header"));
			wrap.AddFooter (new Row ("footer"));
			var recyclerView = Show (wrap);
			var empty = new Row ("empty");

			// By default the custom view replaces every row, headers and footers included.
			wrap.SetCustomView (empty);
			Assert.Equal (new[] { "empty" }, Texts (recyclerView));
			Assert.IsType<WrapAdapter.CustomViewHolder> (recyclerView.GetChildViewHolder (empty));

			wrap.SetCustomViewBehavior (WrapAdapter.BehaviorAllowHeaderFooter);
			// The test notifies on its own after changing the behavior, so the RecyclerView
			// rebinds with the header and footer around the custom view.
			wrap.NotifyDataSetChanged ();
			Assert.Equal (new[] { "header", "empty", "footer" }, Texts (recyclerView));

			// Null clears the custom view and brings back the wrapped items between header and
			// footer.
			wrap.SetCustomView (null);
			Assert.Equal (new[] { "header", "item 0", "item 1", "footer" }, Texts (recyclerView));
		}

		[Fact]
		public void CustomViewTellsOfAChangeOnlyWhenThereIsOne ()
		{
			var wrap = new WrapAdapter (new Items (2));
			var changes = new Changes ();
			wrap.RegisterAdapterDataObserver (changes);
			var empty = new Row ("empty");

			// Null while none is set, and the same view set a second time, must not notify, so
			// only one "changed" is seen.
			wrap.SetCustomView (null);
			wrap.SetCustomView (empty);
			wrap.SetCustomView (empty);
			Assert.Equal (new[] { "changed" }, changes.Seen);
			wrap.AddHeader (new Row ("header"));
			Assert.Equal (1, wrap.ItemCount); // BehaviorDefault: the custom view alone
		}

		[Fact]
		public void SectionsStandAmongTheItems ()
		{
			// Section positions count section rows and items together. Section 0 sits at 0, items
			// 0 and 1 at 1 and 2, and section 1 at 3.
			var wrap = new WrapAdapter (new Items (4), new Sections (0, 3));
			wrap.AddHeader (new Row ("header"));
			wrap.AddFooter (new Row ("footer"));

			Assert.Equal (new[] { "header", "type 0 section 0", "item 0", "item 1", "type 0 section 1", "item 2", "item 3", "footer" },
				Texts (Show (wrap)));
		}

		[Fact]
		public void SimpleSectionAdapterAnswersFromItsPositions ()
		{
			var sections = new Sections (0, 3);

			Assert.Equal (2, sections.SectionCount);
			Assert.Equal (3, sections.GetSectionPosition (1));
			Assert.Equal (1, sections.GetSectionIndex (3));
			// Position 1 holds an item, not a section.
			Assert.Equal (AbstractSectionAdapter.NotASection, sections.GetSectionIndex (1));
			// The base answers are view type 0, no id and no LRU cache.
			Assert.Equal ((0, RecyclerView.NoId, false), (sections.GetSectionViewType (0), sections.GetSectionId (0), sections.LruCacheEnabled ()));
		}

		/// <summary>
		/// Gives its one section fixed answers and counts each GetSectionIndex call, so tests can
		/// see when WrapAdapter asks again.
		/// </summary>
		class TypedSections : Sections
		{
			public int Asked;

			/// <summary>
			/// The single section stands at content position 1, after the first item.
			/// </summary>
			public TypedSections (bool cached) : base (1) => Cached = cached;

			public bool Cached;

			public override int GetSectionViewType (int index) => 3;

			public override long GetSectionId (int index) => 77;

			public override bool LruCacheEnabled () => Cached;

			public override int SectionCount => base.SectionCount;

			public override int GetSectionIndex (int position)
			{
				Asked++;
				return base.GetSectionIndex (position);
			}
		}

		[Fact]
		public void SectionOverridesAnswerForWrapAdapter ()
		{
			var wrap = new WrapAdapter (new Items (2), new TypedSections (false));
			wrap.AddHeader (new Row ("header"));

			Assert.Equal (new[] { "header", "item 0", "type 3 section 0", "item 1" }, Texts (Show (wrap)));
			// The section row must not share a view type with the item row before it.
			Assert.NotEqual (wrap.GetItemViewType (1), wrap.GetItemViewType (2));
			// The header has no id, the items get 100 and 101, and the section row reports the 77
			// from the override.
			Assert.Equal (new[] { RecyclerView.NoId, 100, 77, 101 }, Enumerable.Range (0, 4).Select (wrap.GetItemId));
		}

		[Theory]
		[InlineData (true)]
		[InlineData (false)]
		public void CachedSectionAnswersLastUntilTheRowsChange (bool cached)
		{
			var sections = new TypedSections (cached);
			var wrap = new WrapAdapter (new Items (2), sections);
			var recyclerView = Show (wrap);
			// The calls made during the first layout are counted as the baseline.
			int asked = sections.Asked;

			// On a second layout, a cached adapter answers from the cache without asking again; an
			// uncached one asks again.
			recyclerView.Layout (0, 0, 100, 1000);
			Assert.Equal (!cached, sections.Asked > asked);
			asked = sections.Asked;
			// A data set change must clear the cache, so sections are asked again even when
			// caching is on.
			wrap.NotifyDataSetChanged ();
			Assert.True (sections.Asked > asked);
		}

		[Fact]
		public void ReverseOrderShowsTheLastItemFirst ()
		{
			var wrap = new WrapAdapter (new Items (4), new Sections (0, 3));
			wrap.AddHeader (new Row ("header"));
			wrap.SetIsReverseOrder (true);
			var recyclerView = Show (wrap);

			// Only the wrapped items are reversed. The header stays first and the section rows
			// keep their positions, so item 3 fills content position 1.
			Assert.Equal (new[] { "header", "type 0 section 0", "item 3", "item 2", "type 0 section 1", "item 1", "item 0" }, Texts (recyclerView));
			wrap.SetIsReverseOrder (false);
			wrap.NotifyDataSetChanged ();
			Assert.Equal (new[] { "header", "type 0 section 0", "item 0", "item 1", "type 0 section 1", "item 2", "item 3" }, Texts (recyclerView));
		}

		class Clicks : Java.Lang.Object, IOnItemClickListener
		{
			public readonly List<(View, int, long, RecyclerView.ViewHolder)> Seen = new ();

			/// <summary>
			/// The RecyclerView argument is dropped; tests compare the view, position, id and
			/// holder.
			/// </summary>
			public void OnItemClick (RecyclerView p0, View p1, int p2, long p3, RecyclerView.ViewHolder p4) => Seen.Add ((p1, p2, p3, p4));
		}

		/// <summary>
		/// A null flag picks the two-argument overload. The listener is set before SetAdapter and
		/// Layout, so the holders created there already take clicks.
		/// </summary>
		static (WrapAdapter, RecyclerView, Clicks) Clickable (bool? skipHeaderFooter)
		{
			var wrap = new WrapAdapter (new Items (3), new Sections (0));
			wrap.AddHeader (new Row ("header"));
			var recyclerView = new RecyclerView (Context);
			var clicks = new Clicks ();
			if (skipHeaderFooter is bool skip)
				wrap.SetOnItemClickListener (recyclerView, clicks, skip);
			else
				wrap.SetOnItemClickListener (recyclerView, clicks);
			recyclerView.SetLayoutManager (new LinearLayoutManager (Context));
			recyclerView.SetAdapter (wrap);
			recyclerView.Layout (0, 0, 100, 1000);
			return (wrap, recyclerView, clicks);
		}

		[Fact]
		public void ItemClicksReachTheListenerWithThePositionInTheWrappedAdapter ()
		{
			var (wrap, recyclerView, clicks) = Clickable (null);
			// Children run header, section, item 0, item 1, item 2, so child 4 is item 2.
			var item = recyclerView.GetChildAt (4);

			Assert.True (item.PerformClick ());
			// The position is the one in the wrapped adapter (2), not the adapter position (4),
			// and the id is that item's 102.
			Assert.Equal ((item, 2, 102L, recyclerView.GetChildViewHolder (item)), clicks.Seen.Single ());
			recyclerView.GetChildAt (0).PerformClick ();
			recyclerView.GetChildAt (1).PerformClick ();
			// By default, clicks on the header and the section row are not reported.
			Assert.Single (clicks.Seen);
		}

		[Fact]
		public void ItemClicksReportHeaderAndSectionRowsWhenAskedButNeverTheCustomView ()
		{
			var (wrap, recyclerView, clicks) = Clickable (false);
			recyclerView.GetChildAt (0).PerformClick ();
			recyclerView.GetChildAt (1).PerformClick ();
			// With false, header and section rows are reported with their adapter positions 0 and
			// 1 and no id.
			Assert.Equal (new[] { (0, RecyclerView.NoId), (1, RecyclerView.NoId) }, clicks.Seen.Select (c => (c.Item2, c.Item3)));

			var empty = new Row ("empty");
			wrap.SetCustomView (empty);
			// A custom view holder never becomes clickable.
			Assert.False (empty.PerformClick ());
		}

		[Fact]
		public void HoldersMadeBeforeTheListenerIsSetAreNotClickable ()
		{
			var wrap = new WrapAdapter (new Items (1));
			var recyclerView = Show (wrap);
			var clicks = new Clicks ();
			wrap.SetOnItemClickListener (recyclerView, clicks);

			// This holder was created before the listener was set and takes no click.
			Assert.False (recyclerView.GetChildAt (0).PerformClick ());
			wrap.NotifyDataSetChanged ();
			Assert.True (recyclerView.GetChildAt (0).PerformClick ());
			Assert.Single (clicks.Seen);
		}

		class Wide : GridLayoutManager.SpanSizeLookup
		{
			/// <summary>
			/// Widens only position 0, so a test can see which position the lookup asks the source
			/// for.
			/// </summary>
			public override int GetSpanSize (int position) => position == 0 ? 2 : 1;
		}

		[Fact]
		public void SpanSizeLookupGivesWrapAdapterRowsTheWholeRow ()
		{
			var wrap = new WrapAdapter (new Items (3), new Sections (2));
			wrap.AddHeader (new Row ("header"));
			var grid = new GridLayoutManager (Context, 2);
			grid.SetSpanSizeLookup (wrap.CreateSpanSizeLookup (2));
			var recyclerView = Show (wrap, 1000, grid);

			Assert.IsType<WrapAdapter.SectionSpanSizeLookup> (grid.GetSpanSizeLookup ());
			// Each span is 50 wide in 100. The header spans the row at top 0, items 0 and 1 share
			// the row at top 10, the section at content position 2 spans the row at top 20, and
			// item 2 takes the left half at top 30.
			Assert.Equal (new[] { (0, 0, 100), (0, 10, 50), (50, 10, 100), (0, 20, 100), (0, 30, 50) },
				Children (recyclerView).Select (v => (v.Left, v.Top, v.Right)));
		}

		[Fact]
		public void SpanSizeLookupAsksTheSourceForWrappedItems ()
		{
			var wrap = new WrapAdapter (new Items (3));
			wrap.AddHeader (new Row ("header"));
			var lookup = wrap.CreateSpanSizeLookup (new Wide (), 3);

			// The header takes all 3 spans. Position 1 is item 0, so the source is asked for its
			// position 0 and answers 2.
			Assert.Equal (new[] { 3, 2, 1, 1 }, Enumerable.Range (0, 4).Select (lookup.GetSpanSize));
			// With no source lookup, each wrapped item takes 1 span.
			Assert.Equal (new[] { 3, 1, 1, 1 }, Enumerable.Range (0, 4).Select (wrap.CreateSpanSizeLookup (3).GetSpanSize));
		}

		[Fact]
		public void LoggingWritesEachViewTypeAndBindWhenOn ()
		{
			var wrap = new WrapAdapter (new Items (1), new Sections (0));
			wrap.AddHeader (new Row ("header"));
			var output = new StringWriter ();
			var console = Console.Out;
			// Console output is captured so the test can count the log lines.
			Console.SetOut (output);
			try {
				var recyclerView = Show (wrap);
				// Logging is off by default, so the first layout writes nothing.
				Assert.Equal ("", output.ToString ());
				wrap.SetLogging (true);
				wrap.NotifyDataSetChanged ();
				var lines = output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal (5, lines.Length); // three view types, two binds
				Assert.All (lines, line => Assert.StartsWith ("D/WrapAdapter: ", line));
				wrap.SetLogging (false);
				wrap.NotifyDataSetChanged ();
				// After logging is turned off, a rebind adds no lines.
				Assert.Equal (5, output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries).Length);
			} finally {
				Console.SetOut (console);
			}
		}
	}
}
