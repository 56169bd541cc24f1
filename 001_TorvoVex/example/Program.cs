/*
 * Builds one lambda for each of four TorvoVex delegate types, invokes each once in a fixed order,
 * and writes one console line per call, so four lines in all.
 */
using System;
using PointRead;
using TorvoVex;

namespace TorvoVex.Example
{
    /// <summary>
    /// Binds a handler of each TorvoVex delegate type, raises it, and prints what the handler got.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ZoomTagLocation location = ZoomTagLocation.Right;
            // The lambda captures location, so the call on the next lines prints the enum name
            // Right.
            ZoomTagClickedDelegate zoomTagClicked = () => Console.WriteLine("ZoomTagClicked: zoom tag on the " + location);
            ScalablePicMsg picMsg = msg => Console.WriteLine("ScalablePicMsg: " + msg);
            PicBoxDoubleClickedDelegate picBoxDoubleClicked = (sender, e) => Console.WriteLine("PicBoxDoubleClicked: sender " + sender);
            HotAreaClickedDelegate hotAreaClicked = (page, hotAreaId) => Console.WriteLine("HotAreaClicked: page " + page + ", hot area " + hotAreaId);

            zoomTagClicked();
            picMsg("zoomed to 150%");
            picBoxDoubleClicked("picture box", EventArgs.Empty);
            // Page has no members and no ToString override, so the concatenation prints its full
            // type name, PointRead.Page.
            hotAreaClicked(new Page(), "area-7");
        }
    }
}
