// Stand-in for Microsoft Word's automation interface: the enums that src/ names. Values are this
// stand-in's own; formatting is stored, never drawn.
namespace Microsoft.Office.Core
{
    public enum MsoLineDashStyle { msoLineSolid, msoLineDash, msoLineSysDash }
    public enum MsoLineStyle { msoLineSingle }
    public enum MsoTextOrientation { msoTextOrientationHorizontal, msoTextOrientationUpward, msoTextOrientationVerticalFarEast }
    public enum MsoTriState { msoFalse }
    public enum MsoZOrderCmd { msoBringToFront, msoSendToBack, msoBringInFrontOfText, msoSendBehindText }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdBreakType { wdPageBreak = 7 }
    public enum WdBorderType { wdBorderDiagonalDown, wdBorderBottom, wdBorderTop }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop, wdCellAlignVerticalCenter }
    public enum WdCollapseDirection { wdCollapseEnd }
    public enum WdColor { wdColorBlack }
    public enum WdFieldType { wdFieldPage }
    public enum WdGoToDirection { wdGoToAbsolute, wdGoToPrevious }
    public enum WdGoToItem { wdGoToPage }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary }
    public enum WdLineSpacing { wdLineSpaceExactly }
    public enum WdLineStyle { wdLineStyleNone, wdLineStyleSingle }
    public enum WdOrientation { wdOrientPortrait, wdOrientLandscape }
    public enum WdPageNumberAlignment { wdAlignPageNumberCenter }
    public enum WdPageNumberStyle { wdPageNumberStyleArabicFullWidth, wdPageNumberStyleNumberInDash1 }
    public enum WdPaperSize { wdPaperA4, wdPaperA3, wdPaper16K }
    /// <summary>
    /// Distribute is 3 here; Word numbers it 4 and gives 3 to justified alignment.
    /// </summary>
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight, wdAlignParagraphDistribute }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }
    public enum WdSeekView { wdSeekMainDocument, wdSeekCurrentPageHeader, wdSeekCurrentPageFooter }
    public enum WdUnderline { wdUnderlineSingle }
    public enum WdUnits { wdCharacter }
}
