using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Xunit;

// the runtime's table, the console and delayed scrolls are shared by all tests
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace RecyclerViewToolsBinding.Tests
{
	// a row that shows a text, as an app's item view would
	class Row : View
	{
		public string Text;

		public Row (string text, int height = 10) : base (App.Context)
		{
			Text = text;
			// Rows are laid out at the given height, 10 by default, so a RecyclerView 50 high
			// shows five of them.
			Layout (0, 0, 0, height);
		}
	}

	class Holder : RecyclerView.ViewHolder
	{
		public Holder (View itemView) : base (itemView) { }
	}

	// an app's adapter of "item N" rows, with ids 100 + N and view type 3
	class Items : RecyclerView.Adapter
	{
		/// <summary>
		/// Public so a test can change the count and then send the change notice itself.
		/// </summary>
		public int Count;

		public Items (int count) => Count = count;

		public override int ItemCount => Count;

		public override int GetItemViewType (int position) => 3;

		public override long GetItemId (int position) => 100 + position;

		public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType) => new Holder (new Row (null));

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position) => ((Row) holder.ItemView).Text = $"item {position}";
	}

	// a SimpleSectionAdapter as an app writes it: each section row shows its view type and index
	class Sections : Com.Zalrotra.Recyclerviewtools.Adapter.SimpleSectionAdapter
	{
		public Sections (params int[] positions) : base (positions) { }

		public override Java.Lang.Object OnCreateSectionViewHolder (ViewGroup parent, int viewType) => new Holder (new Row ($"type {viewType}"));

		/// <summary>
		/// Appends, so a bound section row reads "type N section i": the view type from creation,
		/// then the section index.
		/// </summary>
		public override void OnBindSectionView (Java.Lang.Object holder, int index) => ((Row) ((Holder) holder).ItemView).Text += $" section {index}";
	}

	// what an adapter tells its observers
	class Changes : RecyclerView.AdapterDataObserver
	{
		public readonly List<string> Seen = new ();

		public override void OnChanged () => Seen.Add ("changed");

		public override void OnItemRangeRemoved (int positionStart, int itemCount) => Seen.Add ($"removed {positionStart}");
	}

	static class App
	{
		public static readonly Context Context = new Context ();

		// a RecyclerView of the given height showing the adapter, laid out
		public static RecyclerView Show (RecyclerView.Adapter adapter, int height = 1000, RecyclerView.LayoutManager layout = null)
		{
			var recyclerView = new RecyclerView (Context);
			recyclerView.SetLayoutManager (layout ?? new LinearLayoutManager (Context));
			recyclerView.SetAdapter (adapter);
			recyclerView.Layout (0, 0, 100, height);
			return recyclerView;
		}

		public static List<View> Children (RecyclerView recyclerView) =>
			Enumerable.Range (0, recyclerView.ChildCount).Select (recyclerView.GetChildAt).ToList ();

		// the texts of the rows shown, top to bottom
		public static string[] Texts (RecyclerView recyclerView) => Children (recyclerView).Select (v => ((Row) v).Text).ToArray ();

		/// <summary>
		/// Needs at least one row shown.
		/// </summary>
		public static int FirstShown (RecyclerView recyclerView) => recyclerView.GetChildAdapterPosition (recyclerView.GetChildAt (0));
	}
}
