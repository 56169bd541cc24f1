/*
 * Declares callback signatures for zoom-tag, message, double-click and hot-area events, plus a
 * left-or-right zoom-tag placement.
 */
using System;
using PointRead;

namespace TorvoVex
{
    public delegate void ZoomTagClickedDelegate();
    public delegate void ScalablePicMsg(string msg);
    public delegate void PicBoxDoubleClickedDelegate(object sender, EventArgs e);
    /// <summary>
    /// Handlers receive a PointRead Page and the clicked area's id string.
    /// </summary>
    public delegate void HotAreaClickedDelegate(Page page, string hotAreaId);

    public enum ZoomTagLocation
    {
        Left,
        Right
    }
}
