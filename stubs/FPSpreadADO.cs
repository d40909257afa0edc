// Stand-in for FarPoint Spread 7 ActiveX type library (FPSpreadADO): only the enums that src/ uses, written from its
// callers. The grid control itself and its events live in AxFPSpreadADO (AxfpSpread.cs), as the code spells them.
namespace FPSpreadADO
{
    public enum ActionConstants { ActionActiveCell = 0, ActionClear = 3, ActionSetCellBorder = 16 }
    public enum BackColorStyleConstants { BackColorStyleOverGrid = 0, BackColorStyleUnderGrid = 1, BackColorStyleOverHorzGridOnly = 2, BackColorStyleOverVertGridOnly = 3 }
    public enum CellBorderIndexConstants { CellBorderIndexOutline = 0, CellBorderIndexLeft = 1, CellBorderIndexRight = 2, CellBorderIndexTop = 3, CellBorderIndexBottom = 4 }
    public enum CellBorderStyleConstants { CellBorderStyleDefault = 0, CellBorderStyleSolid = 1, CellBorderStyleDash = 2, CellBorderStyleDot = 3, CellBorderStyleDashDot = 4, CellBorderStyleDashDotDot = 5, CellBorderStyleBlank = 6, CellBorderStyleFineSolid = 11, CellBorderStyleThin = 13, CellBorderStyleThinDouble = 15 }
    public enum CellTypeConstants { CellTypeDate = 0, CellTypeEdit = 1, CellTypeFloat = 2, CellTypeInteger = 3, CellTypeStaticText = 5, CellTypeTime = 6, CellTypeNumber = 13, CellTypePercent = 15 }
    public enum DAutoSizeColsConstants { DAutoSizeColsNone = 0, DAutoSizeColsMax = 1, DAutoSizeColsBest = 2, DAutoSizeColsOff = 3 }
    public enum EditEnterActionConstants { EditEnterActionNone = 0, EditEnterActionUp = 1, EditEnterActionDown = 2, EditEnterActionLeft = 3, EditEnterActionRight = 4, EditEnterActionNext = 5, EditEnterActionPrevious = 6, EditEnterActionSame = 7, EditEnterActionNextRow = 8 }
    public enum ExcelSaveFlagConstants { ExcelSaveFlagNone = 0, ExcelSaveFlagDefault = 0x1000 }
    public enum OperationModeConstants { OperationModeNormal = 0, OperationModeRead = 1, OperationModeRow = 2, OperationModeSingle = 3, OperationModeMulti = 4, OperationModeExtended = 5 }
    public enum PositionConstants { PositionUpperLeft = 0, PositionUpperCenter = 1, PositionUpperRight = 2, PositionCenterLeft = 3, PositionCenter = 4, PositionCenterRight = 5, PositionBottomLeft = 6, PositionBottomCenter = 7, PositionBottomRight = 8 }
    public enum PrintOrientationConstants { PrintOrientationDefault = 0, PrintOrientationPortrait = 1, PrintOrientationLandscape = 2 }
    public enum PrintTypeConstants { PrintTypeAll = 0, PrintTypeCellRange = 1, PrintTypeCurrentPage = 2, PrintTypePageRange = 3 }
    public enum PVZoomStateConstants { PVZoomIndeterminate = 0, PVZoomWholePage = 1, PVZoomCustom = 2, PVZoomPageWidth = 3, PVZoomPageHeight = 4 }
    public enum ScrollBarsConstants { ssScrollBarsNone = 0, ScrollBarsHorizontal = 1, ScrollBarsVertical = 2, ssScrollBarsBoth = 3 }
    public enum SearchFlagsConstants { SearchFlagsNone = 0, SearchFlagsGreaterOrEqual = 1, SearchFlagsPartialMatch = 2, SearchFlagsValue = 4, SearchFlagsCaseSensitive = 8 }
    public enum SelectBlockOptionsConstants { SelectBlockOptionsNone = 0, SelectBlockOptionsCols = 1, SelectBlockOptionsRows = 2, SelectBlockOptionsBlocks = 4, SelectBlockOptionsAll = 8 }
    public enum TypeDateFormatConstants { TypeDateFormatDDMONYY = 0, TypeDateFormatDDMMYY = 1, TypeDateFormatMMDDYY = 2, TypeDateFormatYYMMDD = 3 }
    public enum TypeHAlignConstants { TypeHAlignLeft = 0, TypeHAlignRight = 1, TypeHAlignCenter = 2 }
    public enum TypeLeadingZeroConstants { TypeLeadingZeroIntl = 0, TypeLeadingZeroNo = 1, TypeLeadingZeroYes = 2 }
    public enum TypeNumberNegStyleConstants { TypeNumberNegStyleIntl = 0, TypeNumberNegStyleParens = 1, TypeNumberNegStyleMinus = 2 }
    public enum TypeVAlignConstants { TypeVAlignTop = 0, TypeVAlignBottom = 1, TypeVAlignCenter = 2 }
    public enum UserColActionConstants { UserColActionDefault = 0, UserColActionSort = 1, UserColActionMult = 2 }
    public enum VScrollSpecialTypeConstants { VScrollSpecialTypeDefault = 0, VScrollSpecialTypeData = 1, VScrollSpecialTypeNone = 2, VScrollSpecialTypeEnhanced = 3 }
}
