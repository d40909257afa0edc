// Stand-in for FarPoint Spread 7 ActiveX (AxFPSpreadADO): the sheet model behind AxfpSpread - cells, rows and
// columns with FarPoint's layered cell settings (sheet, column, row, cell; the latest setting wins), number
// formatting, and the formula evaluator for the formulas src/ writes ("A#*E#", "A1*E1", "Round(Sum(F1:F5)*0.95,2)").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using FPSpreadADO;

namespace AxFPSpreadADO
{
    /// <summary>The cell settings that can be set per sheet, column, row or cell.</summary>
    internal enum P
    {
        CellType, Lock, CellTag, FontName, FontSize, FontBold, BackColor, ForeColor, HAlign, VAlign, EditLen,
        DecPlaces, DecSep, Sep, ShowSep, Min, Max, LeadZero, NegStyle, DateFmt, WordWrap,
        BorderL, BorderR, BorderT, BorderB, Count
    }

    internal sealed class Border
    {
        public CellBorderStyleConstants Style; public Color Color;
        public Border(CellBorderStyleConstants s, Color c) { Style = s; Color = c; }
    }

    /// <summary>Settings of one level; each carries the sequence number of its setting.</summary>
    internal sealed class Style
    {
        static long counter;
        public readonly object[] V = new object[(int)P.Count];
        public readonly long[] S = new long[(int)P.Count];
        public void Set(P p, object v) { V[(int)p] = v; S[(int)p] = System.Threading.Interlocked.Increment(ref counter); }
        public Style Clone() { var s = new Style(); Array.Copy(V, s.V, V.Length); Array.Copy(S, s.S, S.Length); return s; }
    }

    internal sealed class CellData
    {
        public string Text = "", Formula;
        public Style Style;
        public CellData Clone() => new CellData { Text = Text, Formula = Formula, Style = Style?.Clone() };
        public bool IsEmpty => Text == "" && Formula == null && Style == null;
    }

    internal sealed class RowData
    {
        public Style Style;
        public double Height = -1;
        public bool PageBreak;
        public readonly Dictionary<int, CellData> Cells = new Dictionary<int, CellData>();
        public Dictionary<int, Size> Spans;   // start column -> (columns, rows)
        public RowData Clone()
        {
            var r = new RowData { Style = Style?.Clone(), Height = Height, PageBreak = PageBreak };
            foreach (var kv in Cells) r.Cells[kv.Key] = kv.Value.Clone();
            if (Spans != null) r.Spans = new Dictionary<int, Size>(Spans);
            return r;
        }
    }

    internal sealed class ColData
    {
        public Style Style;
        public double Width = -1;
        public ColData Clone() => new ColData { Style = Style?.Clone(), Width = Width };
    }

    /// <summary>One sheet: what SaveToBuffer copies. Rows/Cols lists grow lazily up to MaxRows/MaxCols (+ header 0).</summary>
    internal sealed class Sheet
    {
        public int MaxRows = 500, MaxCols = 500;
        public List<RowData> Rows = new List<RowData>();
        public List<ColData> Cols = new List<ColData>();
        public Style Style = new Style();
        public double RowHeight = 12, HeaderHeight = 12, ColWidth = 8.43, RowHeaderWidth = 4.5;
        public bool Protect = true;
        public string SheetName = "";
        // print settings
        public string PrintHeader = "", PrintFooter = "", PrintJobName = "", PrintAbortMsg = "";
        public PrintOrientationConstants PrintOrientation = PrintOrientationConstants.PrintOrientationDefault;
        public PrintTypeConstants PrintType = PrintTypeConstants.PrintTypeAll;
        public bool PrintBorder = true, PrintColHeaders = true, PrintRowHeaders = true, PrintColor, PrintGrid = true, PrintShadows = true, PrintUseDataMax = true;
        public int PrintMarginTop, PrintMarginBottom, PrintMarginLeft, PrintMarginRight, PrintPageStart = 1, PrintPageEnd = 1;

        public Sheet Clone()
        {
            var s = (Sheet)MemberwiseClone();
            s.Rows = Rows.Select(r => r?.Clone()).ToList();
            s.Cols = Cols.Select(c => c?.Clone()).ToList();
            s.Style = Style.Clone();
            return s;
        }

        public RowData Row(int r, bool create)
        {
            if (r < 0) return null;
            if (r < Rows.Count && Rows[r] != null) return Rows[r];
            if (!create) return null;
            while (Rows.Count <= r) Rows.Add(null);
            return Rows[r] = new RowData();
        }

        public ColData Col(int c, bool create)
        {
            if (c < 0) return null;
            if (c < Cols.Count && Cols[c] != null) return Cols[c];
            if (!create) return null;
            while (Cols.Count <= c) Cols.Add(null);
            return Cols[c] = new ColData();
        }

        public CellData Cell(int c, int r, bool create)
        {
            var row = Row(r, create);
            if (row == null) return null;
            if (row.Cells.TryGetValue(c, out var cell)) return cell;
            if (!create) return null;
            return row.Cells[c] = new CellData();
        }

        public static object Default(P p)
        {
            switch (p)
            {
                case P.CellType: return CellTypeConstants.CellTypeEdit;
                case P.Lock: case P.FontBold: case P.ShowSep: case P.WordWrap: return false;
                case P.FontName: return "Arial";
                case P.FontSize: return 9f;
                case P.BackColor: return Color.White;
                case P.ForeColor: return Color.Black;
                case P.HAlign: return TypeHAlignConstants.TypeHAlignLeft;
                case P.VAlign: return TypeVAlignConstants.TypeVAlignCenter;
                case P.EditLen: return 60;
                case P.DecPlaces: return 2;
                case P.DecSep: return ".";
                case P.Sep: return ",";
                case P.Min: return -99999999999.0;
                case P.Max: return 99999999999.0;
                case P.LeadZero: return TypeLeadingZeroConstants.TypeLeadingZeroYes;
                case P.NegStyle: return TypeNumberNegStyleConstants.TypeNumberNegStyleIntl;
                case P.DateFmt: return TypeDateFormatConstants.TypeDateFormatMMDDYY;
                default: return null;
            }
        }

        /// <summary>The setting in force at (c, r); c or r may be -1 (column or row level).</summary>
        public object Get(P p, int c, int r, bool skipCol = false)
        {
            long best = 0; object v = null; int i = (int)p;
            void Take(Style s) { if (s != null && s.S[i] > best) { best = s.S[i]; v = s.V[i]; } }
            Take(Style);
            if (c >= 0 && !skipCol) Take(Col(c, false)?.Style);
            if (r >= 0)
            {
                var row = Row(r, false);
                Take(row?.Style);
                if (c >= 0 && row != null && row.Cells.TryGetValue(c, out var cell)) Take(cell.Style);
            }
            return best == 0 ? Default(p) : v;
        }

        public T G<T>(P p, int c, int r) => (T)Get(p, c, r);

        /// <summary>Sets a setting over a block; -1 for both = sheet, -1 column = rows, -1 row = columns.</summary>
        public void Set(P p, object v, int c1, int r1, int c2, int r2)
        {
            if (c1 == -1 && r1 == -1) { Style.Set(p, v); return; }
            if (c1 == -1) { for (int r = r1; r <= r2; r++) (Row(r, true).Style ??= new Style()).Set(p, v); return; }
            if (r1 == -1) { for (int c = c1; c <= c2; c++) (Col(c, true).Style ??= new Style()).Set(p, v); return; }
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++) (Cell(c, r, true).Style ??= new Style()).Set(p, v);
        }

        public int LastDataRow()
        {
            for (int r = Math.Min(MaxRows, Rows.Count - 1); r >= 1; r--)
                if (Rows[r] != null && Rows[r].Cells.Any(kv => kv.Key >= 1 && kv.Key <= MaxCols && (kv.Value.Text != "" || kv.Value.Formula != null)))
                    return r;
            return 0;
        }

        // ---- rows and columns moves ----------------------------------------------------------------------------
        public void InsertRows(int at, int n)
        {
            if (at < 1 || n <= 0) return;
            if (at < Rows.Count) Rows.InsertRange(at, new RowData[n]);
            if (Rows.Count > MaxRows + 1) Rows.RemoveRange(MaxRows + 1, Rows.Count - MaxRows - 1);
            ShiftFormulas(true, at, n);
        }

        public void DeleteRows(int at, int n)
        {
            if (at < 1 || n <= 0) return;
            if (at < Rows.Count) Rows.RemoveRange(at, Math.Min(n, Rows.Count - at));
            ShiftFormulas(true, at, -n);
        }

        public void InsertCols(int at, int n)
        {
            if (at < 1 || n <= 0) return;
            if (at < Cols.Count) Cols.InsertRange(at, new ColData[n]);
            foreach (var row in Rows.Where(x => x != null))
            {
                var moved = row.Cells.Where(kv => kv.Key >= at).OrderByDescending(kv => kv.Key).ToList();
                foreach (var kv in moved) { row.Cells.Remove(kv.Key); row.Cells[kv.Key + n] = kv.Value; }
                if (row.Spans != null)
                    row.Spans = row.Spans.ToDictionary(kv => kv.Key >= at ? kv.Key + n : kv.Key, kv => kv.Value);
            }
            ShiftFormulas(false, at, n);
        }

        public void TrimRows() { if (Rows.Count > MaxRows + 1) Rows.RemoveRange(MaxRows + 1, Rows.Count - MaxRows - 1); }

        public void TrimCols()
        {
            if (Cols.Count > MaxCols + 1) Cols.RemoveRange(MaxCols + 1, Cols.Count - MaxCols - 1);
            foreach (var row in Rows.Where(x => x != null))
                foreach (var k in row.Cells.Keys.Where(k => k > MaxCols).ToList()) row.Cells.Remove(k);
        }

        static readonly Regex RefRx = new Regex(@"(?<![A-Za-z0-9_.])([A-Za-z]{1,2})(\d+)(?![\d(A-Za-z])", RegexOptions.Compiled);

        /// <summary>Moves the absolute references of every formula, as FarPoint does when rows/columns move.</summary>
        void ShiftFormulas(bool rows, int at, int n)
        {
            foreach (var row in Rows.Where(x => x != null))
                foreach (var cell in row.Cells.Values.Where(x => x.Formula != null))
                    cell.Formula = RefRx.Replace(cell.Formula, m =>
                    {
                        int c = Formula.ColIndex(m.Groups[1].Value), r = int.Parse(m.Groups[2].Value);
                        int v = rows ? r : c;
                        if (n > 0 && v >= at) v += n;
                        else if (n < 0 && v >= at) v = v >= at - n ? v + n : at;
                        return rows ? m.Groups[1].Value + v : Formula.ColName(v) + m.Groups[2].Value;
                    });
        }

        // ---- values ---------------------------------------------------------------------------------------------
        public static bool TryNumber(string s, out decimal v)
        {
            v = 0;
            if (string.IsNullOrWhiteSpace(s)) return false;
            s = s.Trim().Replace(",", "").Replace("$", "").Replace(" ", "");
            bool neg = s.StartsWith("(") && s.EndsWith(")");
            if (neg) s = s.Substring(1, s.Length - 2);
            if (s.EndsWith("%")) s = s.TrimEnd('%');
            if (!decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) || double.IsNaN(d) || Math.Abs(d) > 7.9e27) return false;
                v = (decimal)d;
            }
            if (neg) v = -v;
            return true;
        }

        static bool IsNumeric(CellTypeConstants t) => t == CellTypeConstants.CellTypeNumber || t == CellTypeConstants.CellTypeFloat
            || t == CellTypeConstants.CellTypeInteger || t == CellTypeConstants.CellTypePercent;

        public bool IsNumericCell(int c, int r) => IsNumeric(G<CellTypeConstants>(P.CellType, c, r));

        /// <summary>The unformatted value (FarPoint's Value): numbers in invariant form, formulas computed.</summary>
        public string Value(int c, int r, int depth = 0)
        {
            var cell = Cell(c, r, false);
            if (cell == null) return "";
            var type = G<CellTypeConstants>(P.CellType, c, r);
            decimal v;
            if (cell.Formula != null)
            {
                double d = depth > 64 ? 0 : new Formula(this, c, r, depth + 1).Eval(cell.Formula);
                if (double.IsNaN(d) || double.IsInfinity(d)) return "#VALUE!";
                v = (decimal)Math.Max(Math.Min(d, 7.9e27), -7.9e27);
            }
            else if (!IsNumeric(type) || !TryNumber(cell.Text, out v)) return cell.Text;
            if (IsNumeric(type)) v = Math.Round(v, Math.Max(0, Math.Min(15, Convert.ToInt32(Get(P.DecPlaces, c, r)))), MidpointRounding.AwayFromZero);
            return v.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        /// <summary>The formatted text (FarPoint's Text) as the cell shows it.</summary>
        public string Text(int c, int r)
        {
            var cell = Cell(c, r, false);
            if (cell == null) return "";
            var type = G<CellTypeConstants>(P.CellType, c, r);
            if (r == 0 || c == 0 || (!IsNumeric(type) && cell.Formula == null)) return cell.Text;
            string val = Value(c, r);
            if (!IsNumeric(type) || !TryNumber(val, out var v)) return val;
            int dec = Math.Max(0, Math.Min(15, Convert.ToInt32(Get(P.DecPlaces, c, r))));
            if (type == CellTypeConstants.CellTypeInteger) dec = 0;
            var nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = (string)Get(P.DecSep, c, r) ?? ".";
            nfi.NumberGroupSeparator = (string)Get(P.Sep, c, r) ?? ",";
            bool sep = G<bool>(P.ShowSep, c, r);
            string fmt = (sep ? "#,##0" : "0") + (dec > 0 ? "." + new string('0', dec) : "");
            string s = Math.Abs(v).ToString(fmt, nfi);
            if (type == CellTypeConstants.CellTypePercent) s += "%";
            if (v < 0 && Math.Round(v, dec) != 0)
                s = G<TypeNumberNegStyleConstants>(P.NegStyle, c, r) == TypeNumberNegStyleConstants.TypeNumberNegStyleParens ? "(" + s + ")" : "-" + s;
            return s;
        }
    }

    /// <summary>Evaluates FarPoint formulas: + - * / ^, parentheses, numbers, A1 references ("#" = the formula's
    /// own row), ranges in functions, and SUM, ROUND, ABS, MIN, MAX, AVERAGE, INT, COUNT.</summary>
    internal sealed class Formula
    {
        readonly Sheet sh; readonly int col, row, depth;
        string s; int i;
        public Formula(Sheet sh, int col, int row, int depth) { this.sh = sh; this.col = col; this.row = row; this.depth = depth; }

        public static int ColIndex(string letters)
        {
            int c = 0;
            foreach (char ch in letters.ToUpperInvariant()) c = c * 26 + (ch - 'A' + 1);
            return c;
        }

        public static string ColName(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        public static bool IsValid(string f)
        {
            try { new Formula(null, 1, 1, 0).Eval(f); return true; } catch (FormatException) { return false; }
        }

        public double Eval(string f)
        {
            s = f ?? ""; i = 0;
            if (s.Trim() == "") throw new FormatException("empty formula");
            double v = Expr();
            Skip();
            if (i < s.Length) throw new FormatException("unexpected '" + s[i] + "'");
            return v;
        }

        void Skip() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
        bool Eat(char ch) { Skip(); if (i < s.Length && s[i] == ch) { i++; return true; } return false; }

        /// <summary>
        /// Expressions here know only + - * / ^, unary signs and parentheses. Comparison operators,
        /// which FarPoint formulas accept inside IF, are not parsed and make Eval throw
        /// FormatException.
        /// </summary>
        double Expr()
        {
            double v = Term();
            while (true)
            {
                if (Eat('+')) v += Term();
                else if (Eat('-')) v -= Term();
                else return v;
            }
        }

        double Term()
        {
            double v = Power();
            while (true)
            {
                if (Eat('*')) v *= Power();
                else if (Eat('/')) { double d = Power(); v = d == 0 ? (sh == null ? 0 : double.NaN) : v / d; }
                else return v;
            }
        }

        double Power()
        {
            double v = Unary();
            return Eat('^') ? Math.Pow(v, Power()) : v;
        }

        double Unary()
        {
            if (Eat('-')) return -Unary();
            if (Eat('+')) return Unary();
            return Primary();
        }

        double Primary()
        {
            Skip();
            if (i >= s.Length) throw new FormatException("unexpected end");
            if (Eat('(')) { double v = Expr(); if (!Eat(')')) throw new FormatException("missing )"); return v; }
            if (char.IsDigit(s[i]) || s[i] == '.')
            {
                int st = i;
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'E' || s[i] == 'e') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                if (!double.TryParse(s.Substring(st, i - st), NumberStyles.Float, CultureInfo.InvariantCulture, out var n)) throw new FormatException("bad number");
                return n;
            }
            if (!char.IsLetter(s[i])) throw new FormatException("unexpected '" + s[i] + "'");
            int start = i;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            string name = s.Substring(start, i - start).ToUpperInvariant();
            if (Eat('(')) return Call(name);
            i = start;
            var (c, r) = Ref();
            return CellNumber(c, r);
        }

        (int c, int r) Ref()
        {
            Skip();
            int st = i;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            if (i - st < 1 || i - st > 2) throw new FormatException("bad reference");
            int c = ColIndex(s.Substring(st, i - st)), r;
            if (i < s.Length && s[i] == '#') { i++; r = row; }
            else
            {
                int ds = i;
                while (i < s.Length && char.IsDigit(s[i])) i++;
                if (i == ds) throw new FormatException("bad reference");
                r = int.Parse(s.Substring(ds, i - ds));
            }
            return (c, r);
        }

        double CellNumber(int c, int r)
        {
            if (sh == null) return 1;
            return Sheet.TryNumber(sh.Value(c, r, depth), out var v) ? (double)v : 0;
        }

        /// <summary>Arguments: expressions or ranges (flattened to their cells' numbers).</summary>
        List<double> Args()
        {
            var list = new List<double>();
            if (Eat(')')) return list;
            do
            {
                Skip();
                int save = i;
                bool range = false;
                if (i < s.Length && char.IsLetter(s[i]))
                {
                    try
                    {
                        var (c1, r1) = Ref();
                        if (Eat(':'))
                        {
                            var (c2, r2) = Ref();
                            range = true;
                            for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
                                for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++) list.Add(CellNumber(c, r));
                            Skip();
                            if (i < s.Length && s[i] != ',' && s[i] != ')') throw new FormatException("bad range");
                        }
                    }
                    catch (FormatException) when (!range) { }
                }
                if (!range) { i = save; list.Add(Expr()); }
            } while (Eat(','));
            if (!Eat(')')) throw new FormatException("missing )");
            return list;
        }

        double Call(string name)
        {
            var a = Args();
            double Need(int k) => a.Count > k ? a[k] : throw new FormatException(name + ": missing argument");
            switch (name)
            {
                case "SUM": return a.Sum();
                case "ROUND":
                    int d = (int)(a.Count > 1 ? a[1] : 0);
                    double x = Need(0);
                    return d >= 0 ? Math.Round(x, Math.Min(d, 15), MidpointRounding.AwayFromZero)
                        : Math.Round(x / Math.Pow(10, -d), MidpointRounding.AwayFromZero) * Math.Pow(10, -d);
                case "ABS": return Math.Abs(Need(0));
                case "INT": return Math.Floor(Need(0));
                case "MIN": return a.Count == 0 ? 0 : a.Min();
                case "MAX": return a.Count == 0 ? 0 : a.Max();
                case "AVERAGE": case "AVG": return a.Count == 0 ? 0 : a.Average();
                case "COUNT": return a.Count;
                // Only SUM, ROUND, ABS, INT, MIN, MAX, AVERAGE (or AVG) and COUNT are known in
                // this stub. Any other function name, such as FarPoint's IF, throws
                // FormatException.
                default: throw new FormatException("unknown function " + name);
            }
        }
    }
}
