// An app's use of RecyclerViewTools, run on the stand-ins in stubs/: a list of text rows with a header,
// a footer and two sections, an item click listener, and more rows loaded when the end shows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Zalrotra.Recyclerviewtools;
using Com.Zalrotra.Recyclerviewtools.Adapter;

var context = new Context ();
// Twelve rows, "Row 1" to "Row 12". Texts is the same list that MoreRows later appends to.
var adapter = new TextAdapter (context, Enumerable.Range (1, 12).Select (i => $"Row {i}").ToList ());
// The positions 0 and 7 go to SimpleSectionAdapter. Sections only creates and labels the section
// views.
var wrap = new WrapAdapter (adapter, new Sections (context, 0, 7));
wrap.AddHeader (new TextRow (context, "Header"));
wrap.AddFooter (new TextRow (context, "Footer"));

var list = new RecyclerView (context);
list.SetLayoutManager (new LinearLayoutManager (context));
list.SetAdapter (wrap);
wrap.SetOnItemClickListener (list, new ClickListener ());
var loadMore = new MoreRows (adapter);
// Listener is set in the same statement that registers it, before any scroll, because OnLoadMore
// calls Listener and would throw on null.
list.AddOnScrollListener (loadMore.Listener = new LoadMoreOnScrollListener (loadMore));
// 288 pixels tall (6 × 48), so six TextRows show at a time. Layout also runs the first Relayout at
// this size.
list.Layout (0, 0, 320, 6 * TextRow.RowHeight);

Print ("Shown");
Console.WriteLine ("Click on the fourth row shown:");
list.GetChildAt (3).PerformClick ();
Console.WriteLine ("Scroll to the end:");
list.ScrollBy (0, 10_000);
Print ("Shown after the new rows are in");

void Print (string title) =>
	Console.WriteLine ($"{title}:\n" + string.Join ("\n", Enumerable.Range (0, list.ChildCount).Select (i => "  " + ((TextRow) list.GetChildAt (i)).Text)));

class TextRow : View
{
	public const int RowHeight = 48;
	public string Text;

	public TextRow (Context context, string text) : base (context)
	{
		Text = text;
		// Laid out at creation so that Height is already 48 when the list stacks rows by their
		// views' heights.
		Layout (0, 0, 320, RowHeight);
	}
}

class TextHolder : RecyclerView.ViewHolder
{
	public TextHolder (View itemView) : base (itemView) { }
}

class TextAdapter (Context context, List<string> texts) : RecyclerView.Adapter
{
	public readonly List<string> Texts = texts;

	public override int ItemCount => Texts.Count;

	/// <summary>
	/// Each holder starts with an empty TextRow, and OnBindViewHolder fills in the text for its
	/// position.
	/// </summary>
	public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType) => new TextHolder (new TextRow (context, ""));

	public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position) => ((TextRow) holder.ItemView).Text = Texts [position];
}

class Sections (Context context, params int[] positions) : SimpleSectionAdapter (positions)
{
	public override Java.Lang.Object OnCreateSectionViewHolder (ViewGroup parent, int viewType) => new TextHolder (new TextRow (context, ""));

	public override void OnBindSectionView (Java.Lang.Object holder, int index) =>
		((TextRow) ((TextHolder) holder).ItemView).Text = index == 0 ? "-- First rows --" : "-- The rest --";
}

class ClickListener : Java.Lang.Object, IOnItemClickListener
{
	public void OnItemClick (RecyclerView p0, View p1, int p2, long p3, RecyclerView.ViewHolder p4) =>
		Console.WriteLine ($"  clicked \"{((TextRow) p1).Text}\": position {p2} in the adapter, id {p3}");
}

class MoreRows (TextAdapter adapter) : Java.Lang.Object, LoadMoreOnScrollListener.IListener
{
	public LoadMoreOnScrollListener Listener;

	public void OnLoadMore (RecyclerView p0)
	{
		int count = adapter.Texts.Count;
		Console.WriteLine ($"  load more, after {count} rows: adding 4");
		// The count is taken before adding, so numbering continues: after 12 rows this adds "Row
		// 13" to "Row 16".
		adapter.Texts.AddRange (Enumerable.Range (count + 1, 4).Select (i => $"Row {i}"));
		adapter.NotifyDataSetChanged ();
		// Reset only after the rows are added and NotifyDataSetChanged has run.
		Listener.SetLoadMoreListenerCalled (false);
	}
}
