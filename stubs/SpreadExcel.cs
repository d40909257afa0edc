// Stand-in for FarPoint Spread 7 ActiveX (AxFPSpreadADO): ExportExcelBookEx, which writes the sheet as a real
// Excel 97-2003 workbook (.xls) through NPOI's HSSFWorkbook: values (numbers as numbers), column widths, row heights,
// fonts, alignment, spans (merged cells) and borders.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using FPSpreadADO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using HAlign = NPOI.SS.UserModel.HorizontalAlignment;
using VAlign = NPOI.SS.UserModel.VerticalAlignment;

namespace AxFPSpreadADO
{
    public partial class AxfpSpread
    {
        /// <summary>Writes rows 1..MaxRows (or the last row with data) and columns 1..MaxCols to an .xls file.</summary>
        public bool ExportExcelBookEx(string fileName, string logFileName, ExcelSaveFlagConstants flags)
        {
            // logFileName and flags are ignored in this stub. FarPoint's ExportExcelBookEx writes
            // a log to logFileName when one is given and acts on the save flags.
            if (string.IsNullOrEmpty(fileName)) return false;
            lock (sh)
            {
                var wb = new HSSFWorkbook();
                var ws = wb.CreateSheet(string.IsNullOrWhiteSpace(sh.SheetName) ? "Sheet1" : sh.SheetName);
                var styles = new Dictionary<string, ICellStyle>();
                var fontsX = new Dictionary<string, IFont>();
                var fmt = wb.CreateDataFormat();
                int lastRow = Math.Max(sh.LastDataRow(), 0);
                for (int c = 1; c <= sh.MaxCols; c++)
                {
                    if (ColPx(c) == 0) ws.SetColumnHidden(c - 1, true);
                    else ws.SetColumnWidth(c - 1, Math.Min(255 * 256, (int)Math.Round(ColUnits(c) * 256 + 184)));
                }
                for (int r = 1; r <= lastRow; r++)
                {
                    var xr = ws.CreateRow(r - 1);
                    xr.HeightInPoints = (float)RowUnits(r);
                    for (int c = 1; c <= sh.MaxCols; c++)
                    {
                        string text = sh.Text(c, r);
                        bool numeric = sh.IsNumericCell(c, r);
                        var b = new[] { P.BorderL, P.BorderR, P.BorderT, P.BorderB }.Select(p => sh.Get(p, c, r) as Border).ToArray();
                        if (text == "" && b.All(x => x == null) && !sh.G<bool>(P.FontBold, c, r)) continue;
                        var cell = xr.CreateCell(c - 1);
                        int dec = Convert.ToInt32(sh.Get(P.DecPlaces, c, r));
                        bool sep = sh.G<bool>(P.ShowSep, c, r);
                        string numFmt = null;
                        if (numeric && AxFPSpreadADO.Sheet.TryNumber(sh.Value(c, r), out var v))
                        {
                            cell.SetCellValue((double)v);
                            numFmt = (sep ? "#,##0" : "0") + (dec > 0 ? "." + new string('0', Math.Min(dec, 10)) : "");
                        }
                        else if (text != "") cell.SetCellValue(text);
                        string fontName = (string)sh.Get(P.FontName, c, r);
                        float fontSize = Convert.ToSingle(sh.Get(P.FontSize, c, r));
                        bool bold = sh.G<bool>(P.FontBold, c, r);
                        var ha = sh.G<TypeHAlignConstants>(P.HAlign, c, r);
                        var va = sh.G<TypeVAlignConstants>(P.VAlign, c, r);
                        bool wrap = sh.G<bool>(P.WordWrap, c, r);
                        string key = string.Join("|", fontName, fontSize, bold, ha, va, wrap, numFmt, string.Join(",", b.Select(x => x == null ? "-" : x.Style.ToString())));
                        if (!styles.TryGetValue(key, out var st))
                        {
                            string fk = fontName + "|" + fontSize + "|" + bold;
                            if (!fontsX.TryGetValue(fk, out var font))
                            {
                                font = wb.CreateFont();
                                font.FontName = fontName;
                                font.FontHeightInPoints = Math.Max(1, fontSize);
                                font.IsBold = bold;
                                fontsX[fk] = font;
                            }
                            st = wb.CreateCellStyle();
                            st.SetFont(font);
                            st.Alignment = ha == TypeHAlignConstants.TypeHAlignRight ? HAlign.Right : ha == TypeHAlignConstants.TypeHAlignCenter ? HAlign.Center : HAlign.Left;
                            st.VerticalAlignment = va == TypeVAlignConstants.TypeVAlignTop ? VAlign.Top : va == TypeVAlignConstants.TypeVAlignBottom ? VAlign.Bottom : VAlign.Center;
                            st.WrapText = wrap;
                            if (numFmt != null) st.DataFormat = fmt.GetFormat(numFmt);
                            st.BorderLeft = XlBorder(b[0]); st.BorderRight = XlBorder(b[1]); st.BorderTop = XlBorder(b[2]); st.BorderBottom = XlBorder(b[3]);
                            styles[key] = st;
                        }
                        cell.CellStyle = st;
                    }
                }
                for (int r = 1; r <= lastRow && r < sh.Rows.Count; r++)
                    if (sh.Rows[r]?.Spans != null)
                        foreach (var kv in sh.Rows[r].Spans)
                        {
                            int r2 = Math.Min(lastRow, r + kv.Value.Height - 1), c2 = Math.Min(sh.MaxCols, kv.Key + kv.Value.Width - 1);
                            if (r2 > r || c2 > kv.Key) ws.AddMergedRegion(new CellRangeAddress(r - 1, r2 - 1, kv.Key - 1, c2 - 1));
                        }
                try { using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) wb.Write(fs); }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return false; }   // as FarPoint: false when the file cannot be written
                wb.Close();
            }
            return true;
        }

        static BorderStyle XlBorder(Border b)
        {
            if (b == null) return BorderStyle.None;
            switch (b.Style)
            {
                case CellBorderStyleConstants.CellBorderStyleThinDouble: return BorderStyle.Double;
                case CellBorderStyleConstants.CellBorderStyleDash: return BorderStyle.Dashed;
                case CellBorderStyleConstants.CellBorderStyleDot: return BorderStyle.Dotted;
                case CellBorderStyleConstants.CellBorderStyleFineSolid: return BorderStyle.Hair;
                default: return BorderStyle.Thin;
            }
        }
    }
}
