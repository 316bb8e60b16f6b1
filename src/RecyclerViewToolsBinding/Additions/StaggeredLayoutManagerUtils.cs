namespace Com.Zalrotra.Recyclerviewtools
{
    public partial class StaggeredLayoutManagerUtils
    {

    }
}
