/*
 * Adds to the partial listener implementor a public field for ItemClickEventArgs handlers and a
 * stored sender object.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;

namespace Com.Zalrotra.Recyclerviewtools
{
    internal sealed partial class IOnItemClickListenerImplementor
    {
        public EventHandler<ItemClickEventArgs> Handler;

        object sender;
    }
}
