using System.Collections.Generic;
using Android.Support.V7.Widget;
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
			Assert.Equal ((2, 1, 3, 6), (wrap.HeaderCount, wrap.FooterCount, wrap.WrappedCount, wrap.ItemCount));

			wrap.RemoveHeader (first, true);
			Assert.Equal (new[] { "header 2", "item 0", "item 1", "item 2", "footer" }, Texts (recyclerView));
		}
	}
}
