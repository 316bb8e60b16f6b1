// Stand-in for the library's Java classes com.zalrotra.recyclerviewtools.adapter.AbstractSectionAdapter and
// SimpleSectionAdapter (../shared/STAND-IN.md, part 3): what a C# subclass does not override answers here.
using System;
using Android.Support.V7.Widget;
using Java.Interop;

namespace com.zalrotra.recyclerviewtools.adapter
{
	internal class AbstractSectionAdapter : JavaSide
	{
		public const int NOT_A_SECTION = -1;

		public long getSectionId (int index) => RecyclerView.NoId;

		public int getSectionViewType (int index) => 0;

		public bool lruCacheEnabled () => false;
	}

	// section i at content row positions[i]
	internal class SimpleSectionAdapter : AbstractSectionAdapter
	{
		readonly int[] positions;

		public SimpleSectionAdapter (int[] positions) => this.positions = positions;

		public int getSectionCount () => positions.Length;

		public int getSectionIndex (int position) => Array.IndexOf (positions, position); // -1, NOT_A_SECTION, where there is none

		public int getSectionPosition (int index) => positions [index];
	}
}
