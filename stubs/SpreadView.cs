// Stand-in for FarPoint Spread 7 ActiveX (AxFPSpreadADO.AxfpSpread): geometry, scrolling and painting of the grid
// (column/row headers, cells with their fonts, colours, alignment, spans, borders, grid lines, the active cell).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FPSpreadADO;

namespace AxFPSpreadADO
{
    public partial class AxfpSpread
    {
        static readonly Color GridColor = Color.FromArgb(0xC0, 0xC0, 0xC0);

        /// <summary>FarPoint column widths are in characters, row heights in points.</summary>
        static int W2Px(double w) => w <= 0.05 ? 0 : (int)Math.Round(w * 7 + 5);
        static int H2Px(double h) => h <= 0 ? 0 : (int)Math.Round(h * 4 / 3.0);

        internal double ColUnits(int c)
        {
            var cd = sh.Col(c, false);
            return cd != null && cd.Width >= 0 ? cd.Width : c == 0 ? sh.RowHeaderWidth : sh.ColWidth;
        }

        internal double RowUnits(int r)
        {
            var rd = sh.Row(r, false);
            return rd != null && rd.Height >= 0 ? rd.Height : r == 0 ? sh.HeaderHeight : sh.RowHeight;
        }

        internal int ColPx(int c) => W2Px(ColUnits(c));
        internal int RowPx(int r) => H2Px(RowUnits(r));

        Rectangle DataArea => new Rectangle(0, 0, ClientSize.Width - (vbar.Visible ? vbar.Width : 0), ClientSize.Height - (hbar.Visible ? hbar.Height : 0));

        /// <summary>Repaint after a change (from any thread; nothing while ReDraw is false).</summary>
        internal void Changed()
        {
            if (!redraw || !IsHandleCreated || IsDisposed) return;
            if (InvokeRequired) { try { BeginInvoke((Action)(() => { PositionEditor(); Invalidate(); })); } catch (InvalidOperationException) { } return; }
            if (editing) PositionEditor();
            Invalidate();
        }

        int FullRowsFrom(int top)
        {
            int avail = DataArea.Height - RowPx(0), n = 0;
            for (int r = top; r <= sh.MaxRows; r++) { avail -= RowPx(r); if (avail < 0) break; n++; }
            return Math.Max(1, n);
        }

        int VisibleRowsFrom(int top) => FullRowsFrom(top);

        int FullColsFrom(int left)
        {
            int avail = DataArea.Width - ColPx(0), n = 0;
            for (int c = left; c <= sh.MaxCols; c++) { avail -= ColPx(c); if (avail < 0) break; n++; }
            return Math.Max(1, n);
        }

        void EnsureVisible(int c, int r)
        {
            if (InvokeRequired || ClientSize.Height <= 0) return;
            if (r >= 1)
            {
                if (r < topRow) topRow = r;
                else while (topRow < r && topRow + FullRowsFrom(topRow) - 1 < r) topRow++;
            }
            if (c >= 1)
            {
                if (c < leftCol) leftCol = c;
                else while (leftCol < c && leftCol + FullColsFrom(leftCol) - 1 < c) leftCol++;
            }
            PositionEditor();
        }

        /// <summary>Covered cell -> the start cell of its span.</summary>
        Dictionary<(int, int), (int, int)> Covered()
        {
            var map = new Dictionary<(int, int), (int, int)>();
            for (int r = 0; r < sh.Rows.Count && r <= sh.MaxRows; r++)
            {
                var spans = sh.Rows[r]?.Spans;
                if (spans == null) continue;
                foreach (var kv in spans)
                    for (int rr = r; rr < r + kv.Value.Height; rr++)
                        for (int cc = kv.Key; cc < kv.Key + kv.Value.Width; cc++)
                            if (rr != r || cc != kv.Key) map[(cc, rr)] = (kv.Key, r);
            }
            return map;
        }

        Size SpanOf(int c, int r) => sh.Row(r, false)?.Spans != null && sh.Rows[r].Spans.TryGetValue(c, out var s) ? s : new Size(1, 1);

        internal Rectangle CellRect(int c, int r)
        {
            if (c < leftCol || r < topRow || c > sh.MaxCols || r > sh.MaxRows) return Rectangle.Empty;
            int x = ColPx(0), y = RowPx(0);
            for (int i = leftCol; i < c; i++) x += ColPx(i);
            for (int i = topRow; i < r; i++) y += RowPx(i);
            var span = SpanOf(c, r);
            int w = 0, h = 0;
            for (int i = c; i < c + span.Width && i <= sh.MaxCols; i++) w += ColPx(i);
            for (int i = r; i < r + span.Height && i <= sh.MaxRows; i++) h += RowPx(i);
            var area = DataArea;
            if (x >= area.Width || y >= area.Height || w == 0 || h == 0) return Rectangle.Empty;
            return new Rectangle(x, y, w, h);
        }

        (int c, int r) HitTest(Point p)
        {
            var area = DataArea;
            if (!area.Contains(p)) return (-1, -1);
            int c = -1, r = -1, x = ColPx(0), y = RowPx(0);
            if (p.X < x) c = 0;
            else for (int i = leftCol; i <= sh.MaxCols && x < area.Width; i++) { int w = ColPx(i); if (p.X < x + w) { c = i; break; } x += w; }
            if (p.Y < y) r = 0;
            else for (int i = topRow; i <= sh.MaxRows && y < area.Height; i++) { int h = RowPx(i); if (p.Y < y + h) { r = i; break; } y += h; }
            if (c > 0 && r > 0 && Covered().TryGetValue((c, r), out var a)) (c, r) = a;
            return (c, r);
        }

        void PositionEditor()
        {
            if (!editing || InvokeRequired) return;
            var rc = CellRect(activeCol, activeRow);
            if (rc.IsEmpty) { editor.Location = new Point(-2000, -2000); return; }
            editor.Width = Math.Max(4, rc.Width - 4);
            editor.Location = new Point(rc.X + 2, rc.Y + Math.Max(1, (rc.Height - editor.Height) / 2));
        }

        void UpdateScrollBars()
        {
            int W = ClientSize.Width, H = ClientSize.Height;
            if (W <= 0 || H <= 0) return;
            bool allowV = scrollBars == ScrollBarsConstants.ScrollBarsVertical || scrollBars == ScrollBarsConstants.ssScrollBarsBoth;
            bool allowH = scrollBars == ScrollBarsConstants.ScrollBarsHorizontal || scrollBars == ScrollBarsConstants.ssScrollBarsBoth;
            int totalH = RowPx(0), totalW = ColPx(0);
            for (int r = 1; r <= sh.MaxRows && totalH <= H * 4; r++) totalH += RowPx(r);
            for (int c = 1; c <= sh.MaxCols && totalW <= W * 4; c++) totalW += ColPx(c);
            int sbw = SystemInformation.VerticalScrollBarWidth, sbh = SystemInformation.HorizontalScrollBarHeight;
            bool needV = allowV && (totalH > H || topRow > 1);
            bool needH = allowH && (totalW > W - (needV ? sbw : 0) || leftCol > 1);
            if (allowV && !needV && needH && totalH > H - sbh) needV = true;
            if (vbar.Visible != needV) vbar.Visible = needV;
            if (hbar.Visible != needH) hbar.Visible = needH;
            if (needV)
            {
                var b = new Rectangle(W - sbw, 0, sbw, H - (needH ? sbh : 0));
                if (vbar.Bounds != b) vbar.Bounds = b;
                SetBar(vbar, Math.Max(1, sh.MaxRows), FullRowsFrom(topRow), topRow);
            }
            if (needH)
            {
                var b = new Rectangle(0, H - sbh, W - (needV ? sbw : 0), sbh);
                if (hbar.Bounds != b) hbar.Bounds = b;
                SetBar(hbar, Math.Max(1, sh.MaxCols), FullColsFrom(leftCol), leftCol);
            }
        }

        static void SetBar(ScrollBar bar, int max, int page, int value)
        {
            if (bar.Minimum != 1) bar.Minimum = 1;
            if (bar.Maximum != max) bar.Maximum = max;
            page = Math.Max(1, Math.Min(page, max));
            if (bar.LargeChange != page) bar.LargeChange = page;
            if (bar.SmallChange != 1) bar.SmallChange = 1;
            value = Math.Max(1, Math.Min(value, max));
            if (bar.Value != value) bar.Value = value;
        }

        internal Font GetFont(string name, float size, bool bold, float worldScale)
        {
            if (size <= 0) size = 9;
            string key = name + "|" + size + "|" + bold + "|" + worldScale;
            lock (fonts)
            {
                if (fonts.TryGetValue(key, out var f)) return f;
                var style = bold ? FontStyle.Bold : FontStyle.Regular;
                f = worldScale > 0 ? new Font(name ?? "Arial", size * 100f / 72f * worldScale, style, GraphicsUnit.World)
                                   : new Font(name ?? "Arial", size, style, GraphicsUnit.Point);
                return fonts[key] = f;
            }
        }

        /// <summary>The cell's font; worldScale > 0 gives a font in 1/100 inch world units (printing).</summary>
        internal Font FontFor(int c, int r, float worldScale, bool header = false) =>
            GetFont((string)sh.Get(P.FontName, c, r, header), Convert.ToSingle(sh.Get(P.FontSize, c, r, header)),
                    (bool)sh.Get(P.FontBold, c, r, header), worldScale);

        static StringFormat Format(TypeHAlignConstants h, TypeVAlignConstants v, bool wrap)
        {
            var sf = new StringFormat(StringFormat.GenericDefault)
            {
                Alignment = h == TypeHAlignConstants.TypeHAlignRight ? StringAlignment.Far : h == TypeHAlignConstants.TypeHAlignCenter ? StringAlignment.Center : StringAlignment.Near,
                LineAlignment = v == TypeVAlignConstants.TypeVAlignTop ? StringAlignment.Near : v == TypeVAlignConstants.TypeVAlignBottom ? StringAlignment.Far : StringAlignment.Center,
                Trimming = StringTrimming.None
            };
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        internal struct CellBox { public RectangleF Rc; public int C, R; public bool Highlight, SkipText; }

        /// <summary>Draws data cells on screen (worldScale 0, pixels) or on a page (1/100 inch): backgrounds, then
        /// texts (which may run a little over their row, as the ActiveX grid's do), then grid lines and borders.</summary>
        internal void DrawCells(Graphics g, List<CellBox> cells, float worldScale, bool gridLines, bool colors)
        {
            float unit = worldScale > 0 ? 100f / 96f : 1f;
            foreach (var x in cells)
                using (var b = new SolidBrush(x.Highlight ? SystemColors.Highlight : colors ? sh.G<Color>(P.BackColor, x.C, x.R) : Color.White))
                    g.FillRectangle(b, x.Rc);
            foreach (var x in cells)
            {
                if (x.SkipText) continue;
                string t = sh.Text(x.C, x.R);
                if (t == "") continue;
                var fore = x.Highlight ? SystemColors.HighlightText : colors ? sh.G<Color>(P.ForeColor, x.C, x.R) : Color.Black;
                var rc = x.Rc;
                using (var b = new SolidBrush(fore))
                using (var sf = Format(sh.G<TypeHAlignConstants>(P.HAlign, x.C, x.R), sh.G<TypeVAlignConstants>(P.VAlign, x.C, x.R), sh.G<bool>(P.WordWrap, x.C, x.R)))
                {
                    var state = g.Save();
                    g.IntersectClip(new RectangleF(rc.X, rc.Y - rc.Height / 3, rc.Width, rc.Height * 5 / 3));
                    g.DrawString(t, FontFor(x.C, x.R, worldScale), b, new RectangleF(rc.X + 2 * unit, rc.Y, Math.Max(1, rc.Width - 4 * unit), rc.Height), sf);
                    g.Restore(state);
                }
            }
            using (var p = new Pen(GridColor, worldScale > 0 ? 0.5f : 1f))
                foreach (var x in cells)
                {
                    var rc = x.Rc;
                    if (gridLines)
                    {
                        g.DrawLine(p, rc.Right - unit, rc.Top, rc.Right - unit, rc.Bottom - unit);
                        g.DrawLine(p, rc.Left, rc.Bottom - unit, rc.Right - unit, rc.Bottom - unit);
                    }
                    DrawBorder(g, sh.Get(P.BorderT, x.C, x.R) as Border, rc.Left, rc.Top, rc.Right - unit, rc.Top, 0, unit);
                    DrawBorder(g, sh.Get(P.BorderB, x.C, x.R) as Border, rc.Left, rc.Bottom - unit, rc.Right - unit, rc.Bottom - unit, 0, -unit);
                    DrawBorder(g, sh.Get(P.BorderL, x.C, x.R) as Border, rc.Left, rc.Top, rc.Left, rc.Bottom - unit, unit, 0);
                    DrawBorder(g, sh.Get(P.BorderR, x.C, x.R) as Border, rc.Right - unit, rc.Top, rc.Right - unit, rc.Bottom - unit, -unit, 0);
                }
        }

        static void DrawBorder(Graphics g, Border b, float x1, float y1, float x2, float y2, float dx, float dy)
        {
            if (b == null) return;
            using (var p = new Pen(b.Color, Math.Max(Math.Abs(dx), Math.Abs(dy))))
            {
                if (b.Style == CellBorderStyleConstants.CellBorderStyleDash) p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                else if (b.Style == CellBorderStyleConstants.CellBorderStyleDot) p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                g.DrawLine(p, x1, y1, x2, y2);
                if (b.Style == CellBorderStyleConstants.CellBorderStyleThinDouble) g.DrawLine(p, x1 + 2 * dx, y1 + 2 * dy, x2 + 2 * dx, y2 + 2 * dy);
            }
        }

        internal string HeaderText(int c, int r)
        {
            string t = sh.Cell(c, r, false)?.Text ?? "";
            if (t != "") return t;
            return r == 0 ? (c > 0 ? AxFPSpreadADO.Formula.ColName(c) : "") : r.ToString();
        }

        internal void DrawHeader(Graphics g, RectangleF rc, int c, int r, float worldScale)
        {
            g.FillRectangle(worldScale > 0 ? Brushes.White : SystemBrushes.Control, rc);
            float unit = worldScale > 0 ? 100f / 96f : 1f;
            using (var p = new Pen(worldScale > 0 ? Color.Gray : SystemColors.ControlDark, worldScale > 0 ? 0.5f : 1f))
                g.DrawRectangle(p, rc.X, rc.Y, rc.Width - unit, rc.Height - unit);
            string t = HeaderText(c, r);
            if (t == "") return;
            using (var sf = Format(TypeHAlignConstants.TypeHAlignCenter, TypeVAlignConstants.TypeVAlignCenter, true))
            {
                var state = g.Save();
                g.IntersectClip(rc);
                g.DrawString(t, r == 0 ? FontFor(c, 0, worldScale, true) : FontFor(-1, -1, worldScale), Brushes.Black, rc, sf);
                g.Restore(state);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScrollBars();
            var g = e.Graphics;
            var area = DataArea;
            g.FillRectangle(SystemBrushes.AppWorkspace, ClientRectangle);
            try { lock (sh) PaintGrid(g, area); }
            catch (Exception) { BeginInvoke((Action)Invalidate); }
            base.OnPaint(e);
        }

        void PaintGrid(Graphics g, Rectangle area)
        {
            g.SetClip(area);
            bool rowMode = opMode == OperationModeConstants.OperationModeRow || opMode == OperationModeConstants.OperationModeSingle;
            int x0 = ColPx(0), y0 = RowPx(0);
            var covered = Covered();
            var cells = new List<CellBox>();
            int y = y0;
            for (int r = topRow; r <= sh.MaxRows && y < area.Height; r++)
            {
                int h = RowPx(r);
                if (h == 0) continue;
                int x = x0;
                for (int c = leftCol; c <= sh.MaxCols && x < area.Width; c++)
                {
                    int w = ColPx(c);
                    if (w == 0) continue;
                    if (!covered.ContainsKey((c, r)))
                    {
                        var span = SpanOf(c, r);
                        int sw = w, shh = h;
                        for (int i = c + 1; i < c + span.Width && i <= sh.MaxCols; i++) sw += ColPx(i);
                        for (int i = r + 1; i < r + span.Height && i <= sh.MaxRows; i++) shh += RowPx(i);
                        cells.Add(new CellBox { Rc = new Rectangle(x, y, sw, shh), C = c, R = r, Highlight = rowMode && r == activeRow,
                                                SkipText = editing && c == activeCol && r == activeRow });
                    }
                    x += w;
                }
                y += h;
            }
            DrawCells(g, cells, 0, true, true);
            y = y0;
            for (int r = topRow; r <= sh.MaxRows && y < area.Height && x0 > 0; r++)
            {
                int h = RowPx(r);
                if (h == 0) continue;
                DrawHeader(g, new Rectangle(0, y, x0, h), 0, r, 0);
                y += h;
            }
            if (y0 > 0)
            {
                int x = x0;
                for (int c = leftCol; c <= sh.MaxCols && x < area.Width; c++)
                {
                    int w = ColPx(c);
                    if (w == 0) continue;
                    DrawHeader(g, new Rectangle(x, 0, w, y0), c, 0, 0);
                    x += w;
                }
                if (x0 > 0) DrawHeader(g, new Rectangle(0, 0, x0, y0), 0, 0, 0);
            }
            if (!rowMode && activeCol >= 1)
            {
                var rc = CellRect(activeCol, activeRow);
                if (!rc.IsEmpty)
                    using (var p = new Pen(Focused || editing ? Color.Black : Color.DimGray, 2))
                        g.DrawRectangle(p, rc.X + 1, rc.Y + 1, rc.Width - 2, rc.Height - 2);
            }
        }
    }
}
