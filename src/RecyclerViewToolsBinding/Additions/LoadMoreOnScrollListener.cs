/*
 * Gives the partial LoadMoreOnScrollListener a nested event-args type that carries a single
 * RecyclerView, returned by P0.
 */
using System;
using Android.Support.V7.Widget;

namespace Com.Zalrotra.Recyclerviewtools
{
    public partial class LoadMoreOnScrollListener
    {
        /// <summary>
        /// Inside this class the simple name EventArgs means this nested type, so the base class
        /// has to be written out as System.EventArgs.
        /// </summary>
        public class EventArgs : System.EventArgs
        {
            RecyclerView p0;

            public EventArgs(RecyclerView p0) => this.p0 = p0;

            public RecyclerView P0 => p0;
        }
    }
}
