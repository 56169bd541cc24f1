// Stand-in for PointRead.Page, the page that TorvoVex.HotAreaClickedDelegate passes. The real class
// is in no file of this project; no member of it is called, so this one is empty.
namespace PointRead
{
    public class Page
    {
    }
}
