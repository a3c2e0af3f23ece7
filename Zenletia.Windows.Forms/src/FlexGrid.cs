/*
 * Declares the enumerations that name grid display, resizing and sorting options; of these, only
 * SortSettings is read, by FlexComparer.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Text;

namespace Zenletia.Windows.Forms
{
    #region enumerated settings

    public enum ScrollBarStyle
    {
        ScrollBarNone,
        ScrollBarHorizontal,
        ScrollBarVertical,
        ScrollBarBoth
    }

    public enum GridLineSettings
    {
        GridNone,
        GridFlat,
        GridInset,
        GridRaised
    }

    public enum FillStyleSettings
    {
        FillSingle,
        FillRepeat
    }

    public enum HighLightSettings
    {
        HighlightNever,
        HighlightAlways,
        HighlightWithFocus
    }

    public enum FocusRectSettings
    {
        FocusNone,
        FocusLight,
        FocusHeavy
    }

    public enum AllowUserResizingSettings
    {
        ResizeNone,
        ResizeColumns,
        ResizeRows,
        ResizeBoth
    }

    /// <summary>
    /// Each sort kind has an ascending and a descending member that share one comparison branch in
    /// FlexComparer, which gives the Ascending members a +1 sign and every other member, SortNone
    /// included, -1.
    /// </summary>
    public enum SortSettings
    {
        SortNone,
        SortGenericAscending, 
        SortGenericDescending,
        SortNumericAscending,
        SortNumericDescending,
        SortStringNoCaseAscending, 
        SortStringNoCaseDescending,	
        SortStringAscending, 
        SortStringDescending 
    }

    public enum TextStyleSettings
    {
        TextFlat,
        TextRaised,
        TextInset,
        TextRaisedLight,
        TextInsetLight
    }
    #endregion
}
