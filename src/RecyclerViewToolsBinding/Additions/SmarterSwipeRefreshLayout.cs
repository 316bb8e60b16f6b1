namespace Com.Zalrotra.Recyclerviewtools
{
    public partial class SmarterSwipeRefreshLayout
    {

    }
}
