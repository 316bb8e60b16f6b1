/*
 * Holds five values from an item click: a RecyclerView, a View, an int, a long and a ViewHolder.
 * The constructor sets them once, and the read-only properties P0 to P4 return them unchanged.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;

namespace Com.Zalrotra.Recyclerviewtools
{
    public class ItemClickEventArgs : EventArgs
    {
        RecyclerView p0;
        View p1;
        int p2;
        long p3;
        RecyclerView.ViewHolder p4;

        public ItemClickEventArgs(RecyclerView p0, View p1, int p2, long p3, RecyclerView.ViewHolder p4)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
        }

        public RecyclerView P0 => p0;

        public View P1 => p1;

        public int P2 => p2;

        public long P3 => p3;

        public RecyclerView.ViewHolder P4 => p4;
    }
}
