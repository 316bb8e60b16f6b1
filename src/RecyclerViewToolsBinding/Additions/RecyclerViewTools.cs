using Android.Content;
using Android.Support.V7.Widget;

namespace Com.Zalrotra.Recyclerviewtools
{
    public partial class RecyclerViewTools
    {

    }
}
