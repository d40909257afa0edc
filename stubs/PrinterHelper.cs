// Stand-in for the "PrinterHelper" winspool snippet (namespace PInvoke; csui2008 / Huan-Lin Tsai) that
// frmPrintPreview calls: answered from System.Drawing.Printing. ModifyPrinterSettings cannot change a system printer
// here, so it sets this process's paper for that printer, which GetPrinterDevMode/IsPaperSize report and which the
// grid's printing (AxfpSpread.PrintSheet, PrintPageCount, the preview) lays its pages out on.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace PInvoke
{
    public class PrinterHelper
    {
        public enum PageOrientation { Default = 0, Portrait = 1, Landscape = 2 }
        public enum PageDuplex { Default = 0, Simplex = 1, Vertical = 2, Horizontal = 3 }

        /// <summary>The fields of the Win32 DEVMODE that the callers read; paper sizes in 0.1 mm.</summary>
        public struct DEVMODE
        {
            public string dmDeviceName, dmFormName;
            public short dmOrientation, dmPaperSize, dmPaperLength, dmPaperWidth, dmCopies, dmDuplex;
        }

        public struct PrinterSettingsInfo
        {
            public PageOrientation Orientation;
            public PageDuplex Duplex;
            public string pFormName;
            public int pWidth, pLength;   // 0.1 mm
        }

        static readonly Dictionary<string, PrinterSettingsInfo> changed = new Dictionary<string, PrinterSettingsInfo>();

        static string defaultName;
        static readonly Dictionary<string, (string form, int w, int l, bool land)> asked = new Dictionary<string, (string, int, int, bool)>();

        /// <summary>winspool's SetDefaultPrinter: this process's printing (AxfpSpread.PrintSheet) goes to that printer from now on.</summary>
        public static bool SetDefaultPrinter(string printerName)
        {
            if (string.IsNullOrEmpty(printerName)) return false;
            defaultName = printerName;
            return true;
        }

        internal static string DefaultPrinterName()
        {
            if (defaultName == null)
                try { defaultName = new PrinterSettings().PrinterName ?? ""; } catch (Exception) { defaultName = ""; }
            return defaultName;
        }

        static string Key(string printerName) => string.IsNullOrEmpty(printerName) ? DefaultPrinterName() : printerName;

        /// <summary>The printer's current paper: name, width and length in 0.1 mm, landscape (A4 when no printer answers).</summary>
        internal static void Paper(string printerName, out string form, out int width, out int length, out bool landscape)
        {
            lock (changed)
                if (changed.TryGetValue(Key(printerName), out var s) && s.pWidth > 0 && s.pLength > 0)
                {
                    form = s.pFormName; width = s.pWidth; length = s.pLength; landscape = s.Orientation == PageOrientation.Landscape;
                    return;
                }
            lock (asked)
                if (asked.TryGetValue(printerName ?? "", out var a)) { (form, width, length, landscape) = a; return; }
            form = "A4"; width = 2100; length = 2970; landscape = false;
            try
            {
                var ps = new PrinterSettings();
                if (!string.IsNullOrEmpty(printerName)) ps.PrinterName = printerName;
                var page = ps.IsValid ? ps.DefaultPageSettings : null;
                if (page?.PaperSize != null && page.PaperSize.Width > 0)
                {
                    form = page.PaperSize.PaperName;
                    width = page.PaperSize.Width * 254 / 100;
                    length = page.PaperSize.Height * 254 / 100;
                    landscape = page.Landscape;
                }
            }
            catch (Exception) { }
            lock (asked) asked[printerName ?? ""] = (form, width, length, landscape);
        }

        public static DEVMODE GetPrinterDevMode(string PrinterName)
        {
            Paper(PrinterName, out var form, out var w, out var l, out var land);
            return new DEVMODE
            {
                dmDeviceName = Key(PrinterName), dmFormName = form, dmPaperWidth = (short)w, dmPaperLength = (short)l,
                dmOrientation = (short)(land ? 2 : 1), dmCopies = 1, dmDuplex = 1
            };
        }

        /// <summary>Whether the default printer's current paper is this form of this size (0.1 mm).</summary>
        public static bool IsPaperSize(string FormName, int width, int length)
        {
            Paper(null, out var form, out var w, out var l, out _);
            return string.Equals(form, FormName, StringComparison.OrdinalIgnoreCase) && w == width && l == length;
        }

        public static bool ModifyPrinterSettings(string PrinterName, ref PrinterSettingsInfo PrinterSettings)
        {
            lock (changed) changed[Key(PrinterName)] = PrinterSettings;
            return true;
        }
    }
}
