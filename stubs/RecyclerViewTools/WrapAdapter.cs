// Stand-in for the library's Java class com.zalrotra.recyclerviewtools.adapter.WrapAdapter (../shared/STAND-IN.md,
// part 3), written from the binding's names and signatures. Its Android part, the RecyclerView.Adapter, is its peer.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace com.zalrotra.recyclerviewtools.adapter
{
	internal class WrapAdapter : JavaSide
	{
		public const int BEHAVIOR_DEFAULT = 0;
		public const int BEHAVIOR_ALLOW_HEADER_FOOTER = 1;
		// view types of WrapAdapter's own rows, far below those that adapters use
		const int TYPE_CUSTOM = int.MinValue;
		const int TYPE_HEADER = int.MinValue + 1;
		const int TYPE_FOOTER = int.MinValue / 4 * 3;
		const int TYPE_SECTION = int.MinValue / 2;
		const string TAG = "WrapAdapter";
		const string ON_ITEM_CLICK = "(Landroid/support/v7/widget/RecyclerView;Landroid/view/View;IJLandroid/support/v7/widget/RecyclerView$ViewHolder;)V";

		internal enum Kind { Header, Footer, Custom, Section, Item }

		readonly RecyclerView.Adapter wrapped;
		readonly IJavaObject sections;
		// the section adapter's answers, kept until the rows change, when its lruCacheEnabled says so
		readonly Dictionary<(string, int), object> cache;
		readonly List<View> headers = new ();
		readonly List<View> footers = new ();
		// what each view type of WrapAdapter's own stands for: a header, footer, the custom view or a section view type
		readonly Dictionary<int, (Kind Kind, int Index)> ownTypes = new ();
		View customView;
		int behavior = BEHAVIOR_DEFAULT;
		bool reverse, logging, skipHeaderFooter;
		RecyclerView clickRecyclerView;
		IJavaObject clickListener;

		public WrapAdapter (RecyclerView.Adapter wrapped) : this (wrapped, null) { }

		public WrapAdapter (RecyclerView.Adapter wrapped, IJavaObject sections)
		{
			this.wrapped = wrapped;
			this.sections = sections;
			if (sections != null && (bool) Call (sections, "lruCacheEnabled", "()Z"))
				cache = new ();
			wrapped.RegisterAdapterDataObserver (new Observer (() => Adapter.NotifyDataSetChanged ()));
		}

		RecyclerView.Adapter Adapter => (RecyclerView.Adapter) Self;

		protected internal override void Attach (Java.Lang.Object peer)
		{
			base.Attach (peer);
			Adapter.RegisterAdapterDataObserver (new Observer (() => cache?.Clear ()));
		}

		bool ShowsHeadersAndFooters => customView == null || behavior == BEHAVIOR_ALLOW_HEADER_FOOTER;

		int SectionCount => sections == null ? 0 : (int) Ask ("getSectionCount", "()I");

		// the rows between the headers and the footers
		int ContentCount => customView != null ? 1 : wrapped.ItemCount + SectionCount;

		object Ask (string name, string signature, params object[] args)
		{
			var key = (name, args.Length == 0 ? -1 : (int) args [0]);
			if (cache != null && cache.TryGetValue (key, out var answer))
				return answer;
			answer = Call (sections, name, signature, args);
			if (cache != null)
				cache [key] = answer;
			return answer;
		}

		// what the row at a position shows: its index among the headers, the footers or the sections, or its position in the wrapped adapter
		internal (Kind Kind, int Index) At (int position)
		{
			int first = ShowsHeadersAndFooters ? headers.Count : 0;
			if (position < first)
				return (Kind.Header, position);
			int row = position - first;
			if (row >= ContentCount)
				return (Kind.Footer, row - ContentCount);
			if (customView != null)
				return (Kind.Custom, 0);
			int section = sections == null ? AbstractSectionAdapter.NOT_A_SECTION : (int) Ask ("getSectionIndex", "(I)I", row);
			if (section != AbstractSectionAdapter.NOT_A_SECTION)
				return (Kind.Section, section);
			int item = row;
			for (int i = 0; i < SectionCount; i++)
				if ((int) Ask ("getSectionPosition", "(I)I", i) < row)
					item--;
			return (Kind.Item, reverse ? wrapped.ItemCount - 1 - item : item);
		}

		public int getItemCount () => (ShowsHeadersAndFooters ? headers.Count + footers.Count : 0) + ContentCount;

		public int getHeaderCount () => headers.Count;

		public int getFooterCount () => footers.Count;

		public int getWrappedCount () => wrapped.ItemCount;

		public RecyclerView.Adapter getWrapped () => wrapped;

		public int getItemViewType (int position)
		{
			var row = At (position);
			int type = row.Kind switch {
				Kind.Header => TYPE_HEADER + row.Index,
				Kind.Footer => TYPE_FOOTER + row.Index,
				Kind.Custom => TYPE_CUSTOM,
				Kind.Section => TYPE_SECTION + (int) Ask ("getSectionViewType", "(I)I", row.Index),
				_ => wrapped.GetItemViewType (row.Index),
			};
			if (row.Kind != Kind.Item)
				ownTypes [type] = row.Kind == Kind.Section ? (Kind.Section, type - TYPE_SECTION) : row;
			if (logging)
				Log.Debug (TAG, $"getItemViewType({position}): {row.Kind} {row.Index}, view type {type}");
			return type;
		}

		public long getItemId (int position)
		{
			var row = At (position);
			return row.Kind switch {
				Kind.Item => wrapped.GetItemId (row.Index),
				Kind.Section => (long) Ask ("getSectionId", "(I)J", row.Index),
				_ => RecyclerView.NoId,
			};
		}

		public RecyclerView.ViewHolder onCreateViewHolder (ViewGroup parent, int viewType)
		{
			RecyclerView.ViewHolder holder;
			if (!ownTypes.TryGetValue (viewType, out var row))
				holder = wrapped.OnCreateViewHolder (parent, viewType);
			else if (row.Kind == Kind.Custom)
				return (RecyclerView.ViewHolder) new CustomViewHolder (customView).Self;
			else if (row.Kind == Kind.Section)
				holder = (RecyclerView.ViewHolder) Call (sections, "onCreateSectionViewHolder",
					"(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", parent, row.Index);
			else
				holder = (RecyclerView.ViewHolder) new HeaderFooterHolder ((row.Kind == Kind.Header ? headers : footers) [row.Index]).Self;
			if (clickListener != null)
				holder.ItemView.SetOnClickListener (new Click (this));
			return holder;
		}

		public void onBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			var row = At (position);
			if (row.Kind != Kind.Section && row.Kind != Kind.Item)
				return;
			if (logging)
				Log.Debug (TAG, $"onBindViewHolder({position}): {row.Kind} {row.Index}");
			if (row.Kind == Kind.Section)
				Call (sections, "onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", holder, row.Index);
			else
				wrapped.OnBindViewHolder (holder, row.Index);
		}

		public void addHeader (View view)
		{
			if (!headers.Contains (view))
				headers.Add (view);
		}

		public void addFooter (View view)
		{
			if (!footers.Contains (view))
				footers.Add (view);
		}

		public void removeHeader (View view, bool notify) => Remove (headers, view, notify, 0);

		public void removeFooter (View view, bool notify) => Remove (footers, view, notify, getItemCount () - footers.Count);

		void Remove (List<View> views, View view, bool notify, int first)
		{
			int index = views.IndexOf (view);
			if (index < 0)
				return;
			bool shown = ShowsHeadersAndFooters;
			views.RemoveAt (index);
			if (notify && shown)
				Adapter.NotifyItemRemoved (first + index);
		}

		public void setCustomView (View view)
		{
			if (view == customView)
				return;
			customView = view;
			Adapter.NotifyDataSetChanged ();
		}

		public void setCustomViewBehavior (int behavior) => this.behavior = behavior;

		public void setIsReverseOrder (bool reverse) => this.reverse = reverse;

		public void setLogging (bool logging) => this.logging = logging;

		public void setOnItemClickListener (RecyclerView recyclerView, IJavaObject listener) => setOnItemClickListener (recyclerView, listener, true);

		public void setOnItemClickListener (RecyclerView recyclerView, IJavaObject listener, bool skipHeaderFooter)
		{
			clickRecyclerView = recyclerView;
			clickListener = listener;
			this.skipHeaderFooter = skipHeaderFooter;
		}

		public GridLayoutManager.SpanSizeLookup createSpanSizeLookup (int spanCount) => createSpanSizeLookup (null, spanCount);

		public GridLayoutManager.SpanSizeLookup createSpanSizeLookup (GridLayoutManager.SpanSizeLookup source, int spanCount) =>
			(GridLayoutManager.SpanSizeLookup) new SectionSpanSizeLookup (this, source, spanCount).Self;

		void Clicked (View view)
		{
			var holder = clickRecyclerView.GetChildViewHolder (view);
			var row = At (holder.AdapterPosition);
			if (row.Kind == Kind.Item)
				Call (clickListener, "onItemClick", ON_ITEM_CLICK, clickRecyclerView, view, row.Index, wrapped.GetItemId (row.Index), holder);
			else if (row.Kind != Kind.Custom && !skipHeaderFooter)
				Call (clickListener, "onItemClick", ON_ITEM_CLICK, clickRecyclerView, view, holder.AdapterPosition, RecyclerView.NoId, holder);
		}

		sealed class Click : Java.Lang.Object, View.IOnClickListener
		{
			readonly WrapAdapter adapter;

			public Click (WrapAdapter adapter) => this.adapter = adapter;

			public void OnClick (View v) => adapter.Clicked (v);
		}

		sealed class Observer : RecyclerView.AdapterDataObserver
		{
			readonly Action changed;

			public Observer (Action changed) => this.changed = changed;

			public override void OnChanged () => changed ();

			public override void OnItemRangeRemoved (int positionStart, int itemCount) => changed ();
		}

		// RecyclerView.ViewHolder's Java part: the item view that its peer shows
		internal abstract class Holder : JavaSide
		{
			readonly View itemView;

			protected Holder (View itemView) => this.itemView = itemView;

			protected internal override void Attach (Java.Lang.Object peer)
			{
				base.Attach (peer);
				((RecyclerView.ViewHolder) peer).ItemView = itemView;
			}
		}

		internal class CustomViewHolder : Holder
		{
			public CustomViewHolder (View itemView) : base (itemView) { }
		}

		internal class HeaderFooterHolder : Holder
		{
			public HeaderFooterHolder (View itemView) : base (itemView) { }
		}

		// a whole row for WrapAdapter's own rows; for a wrapped item, the source's span size at its position there, or 1
		internal sealed class SectionSpanSizeLookup : JavaSide
		{
			readonly WrapAdapter adapter;
			readonly GridLayoutManager.SpanSizeLookup source;
			readonly int spanCount;

			public SectionSpanSizeLookup (WrapAdapter adapter, GridLayoutManager.SpanSizeLookup source, int spanCount)
			{
				this.adapter = adapter;
				this.source = source;
				this.spanCount = spanCount;
			}

			public int getSpanSize (int position)
			{
				var row = adapter.At (position);
				return row.Kind != Kind.Item ? spanCount : source?.GetSpanSize (row.Index) ?? 1;
			}
		}
	}
}
