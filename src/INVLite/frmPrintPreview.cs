/*
 * Shows a print preview of the spreadsheet control passed in through the public ssp field. The
 * user can pick one of four paper formats, add or remove per-page header and footer rows, print
 * through a dialog, or export to Excel. Load records the default printer's paper, picks A4 and
 * builds the preview; each format checkbox writes a paper size to the default printer, and
 * FormClosed writes the recorded paper back. DoPrintPages and DoPrintNormal rewrite ssp's rows in
 * place, and LastchkPaperSize remembers which row count the sheet was last expanded with so that
 * the expansion can be undone. Each change ends in fPrintReview, which re-reads the page count and
 * resets navigation to page 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Runtime.InteropServices;  

using AxFPSpreadADO;
using Eisk.Helpers;
       
namespace INVLite
   {   
     public partial class frmPrintPreview : Form
    {      

        #region Declaration      
        
        /// <summary>
        /// Supplies the print font, cell text reads and writes, and cell unlocking used throughout
        /// the form.
        /// </summary>
        EEFunction EEF = new EEFunction();                            
        /// <summary>
        /// Read only in Load, to fill the company name, title, footer, address and phone boxes for
        /// the 三聯單 report.
        /// </summary>
        APPConfig appconfig = new APPConfig();      
        
        /// <summary>
        /// Called after the print dialog with the chosen printer, because PrintSheet is given no
        /// printer name here.
        /// </summary>
        static bool SetDefaultPrinter(string printerName) { return PInvoke.PrinterHelper.SetDefaultPrinter(printerName); }   // Winspool.drv 的 SetDefaultPrinter, 經由 PInvoke.PrinterHelper
        
        /// <summary>
        /// Every layout, print and export method works on this sheet, and fPrintReview points the
        /// preview control at its window handle; Load already reads it, so it should be replaced
        /// before the form is shown.
        /// </summary>
        public AxfpSpread ssp = new AxfpSpread();                     // ssp references to the local spreadsheet control
        public AxfpSpread sspp = new AxfpSpread();                    // sspp references to the main   spreadsheet control
        
        /// <summary>
        /// Set from ssp.PrintPageCount each time the preview is rebuilt; the page label and the
        /// Next button compare sspr.PageCurrent with it.
        /// </summary>
        public int TotalPages;
        public int CurrentPage;
        /// <summary>
        /// Load compares it with "三聯單" to choose the row counts and whether the company panel is
        /// shown, and fPrintReview uses it as the window title.
        /// </summary>
        public string ReportName;
        /// <summary>
        /// DoPreviewExcel calls IndexOf on it, so it must hold a string before an Excel export; the
        /// part from its first hyphen is kept in the suggested name.
        /// </summary>
        public string ExportFileName;  
              
        /// <summary>
        /// Total printed rows per page for each format; Load overwrites all four. Body rows per
        /// page are these minus PageHRows and PageFRows, e.g. A4 for 三聯單 with 5 header and 3 footer
        /// rows gives 55 - 5 - 3 = 47.
        /// </summary>
        public int   PageTRowsHalf   = 22;                                                   // Normal printer page total rows
        public int   PageTRowsFull   = 52;       
        public int PageTRowsA4 = 55;
        public int PageTRowsA4Half = 24;
        
        /// <summary>
        /// Number of header rows at the top of ssp and footer rows at its bottom; they are public
        /// and not assigned in this class, and DoPrintPages copies that many rows onto every page.
        /// </summary>
        public int   PageHRows;
        public int   PageFRows;  
        /// <summary>
        /// Printer and paper captured in Load and written back in FormClosed; the width and height
        /// are in tenths of a millimetre.
        /// </summary>
        public string DefaultPrinter;      
        public string DefaultformName;             
        public int DefaultpaperWidth;
        public int DefaultpaperHeight;

        /// <summary>
        /// Name of the format checkbox that was last applied; chkPageSize_CheckedChanged strips
        /// header and footer rows with this format's row count before switching. It is empty on the
        /// first call, so that strip step matches no case.
        /// </summary>
        private string LastchkPaperSize = "";
        
        #endregion      
        
        #region Form event
               
        public frmPrintPreview()  {   InitializeComponent();  } 

        /// <summary>
        /// Turns Enter into Tab so Enter moves focus to the next control; returning true stops the
        /// form from also handling the Enter key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
         {
            if (keyData == Keys.Return)
              {
                SendKeys.Send("{TAB}");
                return true;
              }
            return base.ProcessCmdKey(ref msg, keyData);
         }
        
        #region Load
        /// <summary>
        /// Order matters here: the row counts and header text are set first, then the printer's
        /// current paper is recorded, and only then is A4 applied, so the paper restored on close
        /// is the one in use before the form opened.
        /// </summary>
        private void frmPrintPreview_Load(object sender, EventArgs e) 
         {     if (ReportName != "三聯單")   { PageTRowsHalf   = 22;
                                               PageTRowsA4     = 56;   //大套打
                                               PageTRowsA4Half = 24;
                                               PageTRowsFull   = 52;
                                               // Other reports hide the company panel by stretching
                                               // the preview over it: the preview grows by the
                                               // panel's 147 pixels to 556 and moves up to the
                                               // panel's top of 31, so its bottom stays where it
                                               // was.
                                               this.sspr.Height = this.sspr.Height + this.panel1.Height;
                                               this.sspr.Top = this.panel1.Top;
                                               this.panel1.Height = 0 ; }
           else                                { PageTRowsHalf   = 22;
                                               PageTRowsA4     = 55;    //小套打  - 55
                                               PageTRowsA4Half = 24;
                                               PageTRowsFull   = 52; 
                                               // Each assignment that changes a text box raises
                                               // TextChanged, which rebuilds the print header,
                                               // footer and preview.
                                               this.txtRptHeader.Text = appconfig.GetAppSetting("CompanyName");
                                               this.txtTripleTitle.Text = appconfig.GetAppSetting("TripleTitle");
                                               this.txtRptFooter.Text = appconfig.GetAppSetting("ReportFooter");
                                               this.txtAddress.Text = appconfig.GetAppSetting("CompanyAddress");
                                               this.txtTel.Text = appconfig.GetAppSetting("CompanyPhone");                                               
                                             }
            // Empty when no installed printer is the default; later calls pass it as the printer
            // to modify.
            this.DefaultPrinter     = GetDefaultPrinter();  // DefaultpaperSetting
            // With no default printer this returns null, and DefaultformName and the sizes keep
            // their initial null and zero values.
            PageSettings paperSetting = GetPrinterPageInfo(null);  if (paperSetting != null) {  // 沒有印表機時無預設紙張
            this.DefaultformName    = paperSetting.PaperSize.PaperName;
            // PaperSize reports hundredths of an inch; multiplying by 254/100 gives tenths of a
            // millimetre, e.g. A4's 827 becomes 827 * 254 / 100 = 2100 after integer division.
            this.DefaultpaperWidth  = paperSetting.PaperSize.Width *254 /100;
            this.DefaultpaperHeight = paperSetting.PaperSize.Height*254 /100; }
            
            
            #region Set FPSSpread Default Page
            // Setting Checked raises chkPageSize_CheckedChanged when the box was unchecked, and
            // the explicit call applies A4 a second time, so the A4 paper is written and the
            // preview rebuilt either way.
            this.chkA4Page.Checked = true;  
            chkPageSize_CheckedChanged(this.chkA4Page,e);
            // The right margin is cleared before the final rebuild so the page count and preview
            // reflect it.
            ssp.PrintMarginRight = 0;             
            fPrintReview(ssp);
            #endregion
         
         }  
        #endregion
               
        #region FormClosed
        /// <summary>
        /// Restores the paper recorded in Load on whichever printer was default then, including
        /// after a dialog print that switched the default to another printer.
        /// </summary>
        private void frmPrintPreview_FormClosed(object sender, FormClosedEventArgs e) 
         {                   
           SetDefaultPaperSize(this.DefaultPrinter, this.DefaultformName, DefaultpaperWidth, DefaultpaperHeight);                     
         }
        #endregion         
        
        #endregion       
        
        #region Method
        
        /// <summary>
        /// The parameter hides the ssp field, and every caller passes the field. Applies the 10.5pt
        /// 細明體 print font with 11-unit rows, binds the preview to the sheet's window, sets custom
        /// zoom, and resets the page label and buttons to page 1.
        /// </summary>
        private void fPrintReview(AxfpSpread ssp)
         {
            string PrinterFont = "細明體" ;
            float fFontSize = 10.5f;
            int PrintRowHeight = 11;
            EEF.SetPrintFontSize(ssp, PrinterFont, fFontSize, PrintRowHeight);
            // The preview is refreshed after binding and again after the zoom change so it redraws
            // with both.
            sspr.hWndSpread  = ssp.hWnd;
            sspr.Refresh();
            sspr.ZoomState = FPSpreadADO.PVZoomStateConstants.PVZoomCustom; //2
            sspr.Refresh();
            sspr.AllowUserZoom = true;
            // Read after the font and row height are applied, because those decide how many rows
            // fit on a page.
            TotalPages         = ssp.PrintPageCount;
            CurrentPage        = 1;                                               // Initialize current page to 1
            this.Text          = this.ReportName;                                 // Initialize the preview window name (Title Bar)
            this.lblPage.Text  = "頁次: 1 / " + TotalPages;
            // Previous is off on page 1, and Next is on only when another page follows, e.g. 3
            // pages turns Next on, while 1 page turns both off.
            if (TotalPages > 1)   { btnPrev.Enabled = false; btnNext.Enabled = true;  }
            else                  { btnPrev.Enabled = false; btnNext.Enabled = false; }
         }
               
        /// <summary>
        /// Closing raises FormClosed, which writes the recorded paper size back.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {   Close();  }
                
        /// <summary>
        /// The form closes after the export whether the user saved, cancelled or the export failed.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e) {  DoPreviewExcel();  Close();  }   

        //刷新畫面，調整設定            
        private void btnFont_Click(object sender, EventArgs e) //for windows 7
        {           
           // Runs before printing from btnPrint_Click and btnSetup_Click, so printed output uses
           // 10pt while the preview is built at 10.5pt. Unlike fPrintReview it does not refresh
           // the preview or change AllowUserZoom, but it does re-read the page count after the
           // font change.
           string PrinterFont = "細明體";
  
           float fFontSize    = 10 ;
           int   PrintRowHeight = 11;
           EEF.SetPrintFontSize(ssp, PrinterFont, fFontSize, PrintRowHeight);

            sspr.hWndSpread  = ssp.hWnd;
            sspr.ZoomState = FPSpreadADO.PVZoomStateConstants.PVZoomCustom; //2
            TotalPages         = ssp.PrintPageCount;
            CurrentPage        = 1;                                               // Initialize current page to 1
            this.Text          = this.ReportName;                              // Initialize the preview window name (Title Bar)
            this.lblPage.Text  = "頁次: 1 / " + TotalPages;
            if (TotalPages > 1)   { btnPrev.Enabled = false; btnNext.Enabled = true;  }
            else                  { btnPrev.Enabled = false; btnNext.Enabled = false; }
        }
        
        //選擇格式         
        private void btnLegal_Click(object sender, EventArgs e) 
        {
            // An empty DefaultPrinter takes the default-printer path of GetPrinterPageInfo. A
            // Legal size, if found, is converted from hundredths of an inch to tenths of a
            // millimetre and written to the printer; with no printer or no Legal paper nothing is
            // written, but the preview is still rebuilt.
            PageSettings pageSettings= GetPrinterPageInfo(this.DefaultPrinter);   // 沒有印表機時為 null
            PaperSize legal = (pageSettings == null) ? null : pageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>().Where<PaperSize>(p => p.PaperName == "Legal").FirstOrDefault<PaperSize>();     
            if (legal != null) SetDefaultPaperSize(this.DefaultPrinter, legal.PaperName, legal.Width * 254 / 100, legal.Height * 254 / 100);   // 印表機沒有 Legal 紙張時不變
            fPrintReview(ssp);
        }
        
        //下一頁         
        private void btnNext_Click(object sender, EventArgs e)
         {
            // Next is disabled on the last page, so this cannot step past TotalPages; e.g. with 3
            // pages, going from 2 to 3 enables Previous and disables Next.
            sspr.PageCurrent = sspr.PageCurrent + 1;                            
            this.lblPage.Text = "頁次: " + sspr.PageCurrent + " / " + TotalPages;
            if (sspr.PageCurrent == 1)    {  btnPrev.Enabled = false; }
            else                          {  btnPrev.Enabled = true;  }
            if (sspr.PageCurrent == TotalPages) {  btnNext.Enabled = false; }
            else                                {  btnNext.Enabled = true;  }
         }
        
        //上一頁 
        private void btnPrev_Click(object sender, EventArgs e)
         {
            // Mirror of btnNext_Click; going from page 2 to 1 disables Previous and enables Next
            // when more pages follow.
            sspr.PageCurrent = sspr.PageCurrent - 1;
            this.lblPage.Text = "頁次: " + sspr.PageCurrent + " / " + TotalPages ;
            if (sspr.PageCurrent == 1)          { btnPrev.Enabled = false; }
            else                                { btnPrev.Enabled = true;  }
            if (sspr.PageCurrent == TotalPages) { btnNext.Enabled = false; }
            else                                { btnNext.Enabled = true;  }
         }

        //直接印出報表
        private void btnPrint_Click(object sender, EventArgs e)
         {
            // Applies the 10pt print font first, then prints the sheet with its current page
            // range, orientation and printer, without showing a dialog.
            btnFont_Click(sender, e);
            ssp.PrintSheet();        
         }

        //顯示列印對話盒        
        private void btnSetup_Click(object sender, EventArgs e)// for windows7
         {  
            
           // The dialog starts with the sheet's orientation, and AllowSomePages lets the user
           // enter a From–To page range.
           PrintDialog setupDlg = new PrintDialog();
           setupDlg.AllowSomePages = true;
           setupDlg.AllowPrintToFile = false;
           if (ssp.PrintOrientation == FPSpreadADO.PrintOrientationConstants.PrintOrientationLandscape)  {
               setupDlg.PrinterSettings.DefaultPageSettings.Landscape = true;} else {
               setupDlg.PrinterSettings.DefaultPageSettings.Landscape = false;}
           // If the dialog is cancelled, nothing is printed and the form stays open.
           if (setupDlg.ShowDialog() == DialogResult.OK)
             {   //for windows 7
                 // The print font is applied before the range is copied into the sheet, since the
                 // font changes the page count that the range refers to.
                 btnFont_Click(sender, e);
                 int Copies   = setupDlg.PrinterSettings.Copies;
                 int FromPage = setupDlg.PrinterSettings.FromPage;
                 int ToPage   = setupDlg.PrinterSettings.ToPage;
                 string PrinterName = setupDlg.PrinterSettings.PrinterName;
                 // Any choice other than all pages is copied as a page range, e.g. From 2 To 4
                 // prints pages 2 through 4; the page numbers are narrowed to short.
                 if (setupDlg.PrinterSettings.PrintRange != PrintRange.AllPages)
                   { ssp.PrintPageStart = (short)FromPage;
                     ssp.PrintPageEnd   = (short)ToPage;
                     ssp.PrintType = FPSpreadADO.PrintTypeConstants.PrintTypePageRange;
                   } else  ssp.PrintType = FPSpreadADO.PrintTypeConstants.PrintTypeAll;
                 if (setupDlg.PrinterSettings.DefaultPageSettings.Landscape)
                      ssp.PrintOrientation = FPSpreadADO.PrintOrientationConstants.PrintOrientationLandscape;
                 else ssp.PrintOrientation = FPSpreadADO.PrintOrientationConstants.PrintOrientationPortrait;

                 // The chosen printer becomes the Windows default so that PrintSheet, which gets
                 // no printer name, prints there.
                 SetDefaultPrinter(PrinterName); 
                 // One PrintSheet call per requested copy, so 3 copies send the sheet three times.
                 for (int i = 0; i < Copies; i++) ssp.PrintSheet();
                 
                 // Closing here raises FormClosed, which restores paper on the printer recorded in
                 // Load, not necessarily on the one just chosen.
                 this.Close();
             }            
         }

        //當頁面的格式確定後，呈現預覽畫面        
        private void chkPageSize_CheckedChanged(object sender, EventArgs e)
         {           
            // Handles all four format checkboxes, which this method makes act as a radio group.
            CheckBox chkPagesSize = (CheckBox)sender;          
         
            //絕對有一個要勾上，目前狀況下的最小值, for windows 7
            if (!chkFullPage.Checked && !chkHalfPage.Checked && !chkA4Page.Checked && !chkA4HalfPage.Checked)
              {
                // Unchecking the only checked box checks it again; that raises this handler once
                // more, and the same format is reapplied before this call returns.
                chkPagesSize.Checked=true;  return; //強迫設定
              }
         
            // Unchecking events raised by the switch below end here, so only the newly checked box
            // drives the layout.
            if(!chkPagesSize.Checked)  return;           
            //去除表頭及表尾            
            if (chkHeaderFooter.Checked) {
               // Header and footer rows are stripped with the row count of the format the sheet
               // was last expanded for; e.g. switching from 中一刀 to A4 for 三聯單 with 5 header and 3
               // footer rows strips 22 - 5 - 3 = 14-row pages, and then 47-row pages are added
               // below.
               switch (LastchkPaperSize) {
                 case "chkHalfPage"  :   DoPrintNormal(PageHRows,PageFRows,PageTRowsHalf - PageHRows - PageFRows); break;
                 case "chkFullPage"  :   DoPrintNormal(PageHRows,PageFRows,PageTRowsFull - PageHRows - PageFRows); break;
                 case "chkA4Page"  :   DoPrintNormal(PageHRows,PageFRows,PageTRowsA4 - PageHRows - PageFRows); break;
                 case "chkA4HalfPage"  :   DoPrintNormal(PageHRows,PageFRows,PageTRowsA4Half - PageHRows - PageFRows); break;
               }
            }
            //依checkbox勾選的切換頁面格式
            if (chkPagesSize.Checked) {
                // Unchecking the other three boxes raises their handlers, which return early; then
                // this format's paper size is written to the default printer.
                switch (chkPagesSize.Name) {
                    case "chkHalfPage":     chkFullPage.Checked = false;
                                            chkA4HalfPage.Checked = false;
                                            chkA4Page.Checked = false;
                                            SetDefaultHalf();       break;
                    case "chkFullPage":     chkHalfPage.Checked = false;
                                            chkA4HalfPage.Checked = false;
                                            chkA4Page.Checked = false;
                                            SetDefaultFull();       break;
                    case "chkA4Page":       chkFullPage.Checked = false;
                                            chkHalfPage.Checked = false;
                                            chkA4HalfPage.Checked = false;
                                            SetDefaultA4();         break;
                    case "chkA4HalfPage":   chkFullPage.Checked = false;
                                            chkHalfPage.Checked = false;
                                            chkA4Page.Checked = false;
                                            SetDefaultA4Half();     break;
                }
            }
         
         
            //重新加上表頭及表尾
            if (chkHeaderFooter.Checked) {chkHeaderFooterChecked();} 
            
            // The preview is rebuilt and the format is recorded only after the rows are laid out,
            // so the next switch strips with this format's row count.
            fPrintReview(ssp);
            LastchkPaperSize = chkPagesSize.Name;
         }
                
        //勾選後，變更表頭及表尾設定
        private void chkHeaderFooter_CheckedChanged(object sender, EventArgs e) 
         {
           
           // Adds or removes the per-page rows using the row count of the currently checked
           // format, then rebuilds the preview.
           if (chkHeaderFooter.Checked) {chkHeaderFooterChecked();}
           else                          {chkHeaderFooterUnchecked();}
           
           fPrintReview(ssp);
         }

        //加上表頭及表尾
        private void chkHeaderFooterChecked()
        {
            // The first checked format in this order decides the body rows per page; the checkbox
            // handler keeps only one checked.
            if (chkHalfPage.Checked)            { DoPrintPages(PageHRows, PageFRows, PageTRowsHalf - PageHRows - PageFRows); }    
            else if (chkFullPage.Checked)       { DoPrintPages(PageHRows, PageFRows, PageTRowsFull - PageHRows - PageFRows); }
            else if (chkA4Page.Checked)   { DoPrintPages(PageHRows, PageFRows, PageTRowsA4 - PageHRows - PageFRows); }
            else if (chkA4HalfPage.Checked)       { DoPrintPages(PageHRows, PageFRows, PageTRowsA4Half - PageHRows - PageFRows); }
        }
        
        //拿掉表頭及表尾
        private void chkHeaderFooterUnchecked()
        {
            // Mirrors chkHeaderFooterChecked and undoes the page layout that DoPrintPages built
            // for the same format.
            if (chkHalfPage.Checked)            { DoPrintNormal(PageHRows, PageFRows, PageTRowsHalf - PageHRows - PageFRows); }        
            else if (chkFullPage.Checked)       { DoPrintNormal(PageHRows, PageFRows, PageTRowsFull - PageHRows - PageFRows); }
            else if (chkA4Page.Checked)   { DoPrintNormal(PageHRows, PageFRows, PageTRowsA4 - PageHRows - PageFRows); }
            else if (chkA4HalfPage.Checked)       { DoPrintNormal(PageHRows, PageFRows, PageTRowsA4Half - PageHRows - PageFRows); }
        }

        //預覽excel
        private void DoPreviewExcel()
         {
            // Builds a suggested name, exports ssp to an .xls workbook after unlocking it, and
            // reports the result in a message box.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "XLS|*.xls";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.AddExtension = true;
            // A hyphen after the first character keeps the suffix from that hyphen and puts the
            // trimmed title in front, e.g. "Sales-001" with title "估價單" gives "估價單-001". A hyphen
            // at index 0, or no hyphen, keeps the whole name. Colons are removed because Windows
            // file names cannot contain them.
            if (ExportFileName.IndexOf("-") > 0)
              {
               saveFileDialog1.FileName = txtTripleTitle.Text.TrimEnd() + ExportFileName.Substring(ExportFileName.IndexOf("-")).Replace(":", "");         
              }
            else {
               saveFileDialog1.FileName = ExportFileName.Replace(":", "");         
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
             {
               Cursor.Current = Cursors.WaitCursor;     
               // Cells are unlocked and sheet protection is turned off before the export.
               EEF.setCellLock(ssp, -1, -1, false);//加上解鎖  
               ssp.Protect = false;//加上解鎖        
               bool saved = ssp.ExportExcelBookEx(saveFileDialog1.FileName,null,FPSpreadADO.ExcelSaveFlagConstants.ExcelSaveFlagDefault);
               // After the export attempt, whatever its result, the sheet's first row is deleted
               // and MaxRows is reduced by one.
               ssp.DeleteRows(1,1);//刪除第一列
               ssp.MaxRows--;      //總行數減一
               Cursor.Current = Cursors.Default;
               if (saved) MessageBox.Show("Excel檔已匯出.",SystemInfo.SystemName,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
               else MessageBox.Show("Excel檔未能匯出.",SystemInfo.SystemName,MessageBoxButtons.OK,MessageBoxIcon.Error);
             }

         }

        //加上表頭及表尾
        private void DoPrintPages(int PageHRows, int PageFRows, int PageRows)
         {
            // Turns the sheet (header rows, data rows, footer rows) into fixed page blocks of
            // PageHRows + PageRows + PageFRows rows. Each block gets the header at its top and the
            // footer at its bottom, with a page break between blocks. The parameters hide the
            // fields of the same names.
            int TRows    = 0;
            // Rounds the data rows over PageRows up to whole pages, e.g. 108 rows with 5 header
            // and 3 footer rows and 47 per page gives 100 / 47 + 0.999 = 3.126, so 3 pages;
            // exactly 94 data rows gives 2.999, so 2.
            int PageRowCount = (int)(Convert.ToDouble(ssp.MaxRows - (PageHRows + PageFRows))/ PageRows + 0.999);
            // First row of the original footer, e.g. 108 - 3 + 1 = 106.
            int BeforeRows = ssp.MaxRows - PageFRows + 1;
            // The sheet is first resized to whole blocks, e.g. 55 * 3 = 165 rows.
            ssp.MaxRows    = (PageHRows + PageFRows + PageRows) * PageRowCount;
            for (int k=1; k<=PageRowCount; k++) 
              {   
               if (PageRowCount == 1)
                 {                 
                  // With one page, the footer is pushed down so it starts right after PageRows
                  // body rows, e.g. 40 rows: the footer at 38 gets 47 + 5 - 38 + 1 = 15 rows
                  // inserted before it and lands at 53.
                  ssp.InsertRows(BeforeRows,PageRows + PageHRows - BeforeRows + 1);
                  // Marks the first body row whose column 1 is empty with the blank-below text in
                  // column 2, then ends the scan by setting i to PageRows.
                  TRows    = PageHRows + 1;
                  for (int i=1; i<=PageRows; i++) 
                      { if (EEF.GetText(ssp,1,TRows) == "") {EEF.SetText(ssp,2,TRows,"------以下空白------");i=PageRows;} TRows++; }
                 } 
               else 
                 {
                  if (k == 1) 
                    {
                      // This is the first page's footer slot, e.g. row 53; the original footer,
                      // pushed down by the inserted rows to 109, is copied there and then deleted
                      // from its old place.
                      TRows    = PageHRows + PageRows + 1;
                       ssp.InsertRows(TRows,PageFRows);
                       ssp.CopyRowRange(BeforeRows + PageFRows,BeforeRows + PageFRows + PageFRows - 1,TRows);
                       ssp.DeleteRows(BeforeRows + PageFRows,PageFRows); TRows = TRows + PageFRows;
                    } 
                  else 
                    { ssp.InsertRows(TRows,PageHRows);
                      // For later pages, the inserted rows get a copy of header rows 1..PageHRows,
                      // and after PageRows body rows a copy of the first page's footer follows.
                      ssp.CopyRowRange(1,PageHRows,TRows);
                      // e.g. page 2's header starts at 56, its footer at 56 + 5 + 47 = 108, and
                      // the next page at 111.
                      TRows   = TRows + PageHRows + PageRows;                      
                      ssp.InsertRows(TRows,PageFRows);
                       ssp.CopyRowRange(PageHRows + PageRows + 1,PageHRows + PageRows + PageFRows,TRows);
                       
                      TRows    = TRows + PageFRows;             
                      // On the last page TRows steps back to its first body row, e.g. 111 - 3 - 47
                      // = 61, to mark where the data ends.
                      if( k == PageRowCount) { TRows = TRows - PageFRows - PageRows;
                        for (int i=1; i<=PageRows; i++)    {  if (EEF.GetText(ssp,1,TRows) == "") 
                               {EEF.SetText(ssp,2,TRows,"------以下空白------");i=PageRows;}  TRows++;  }
                      }
                    }
                 }
              }
            // A page break goes on the first row of every block after the first, e.g. rows 56 and
            // 111 for three 55-row blocks.
            for (int k=1; k<PageRowCount; k++) { 
                    if (PageRowCount != 1) { 
                        ssp.Row = (PageHRows + PageFRows + PageRows) * k + 1;
                        ssp.RowPageBreak = true;
                        ssp.Refresh();
                    }
                }
         }
        
        //去除表頭及表尾
        private void DoPrintNormal(int PageHRows, int PageFRows, int PageRows)
           {                
            // Reverses DoPrintPages by removing every copied header and footer, which leaves the
            // header at the top, then the data, then the footer at the end. The parameters hide
            // the fields of the same names.
            int TRows      = 1;
            // Counts whole blocks, e.g. 165 rows over 55 gives 3.
            int PageRowCount = (int)(Convert.ToDouble(ssp.MaxRows)/(PageHRows + PageFRows + PageRows) + 0.999);
            for (int k=1; k<=PageRowCount; k++)  {   
             if (PageRowCount == 1) 
               { TRows   = ssp.MaxRows - PageFRows;
                 for (int i=1; i<=PageRows; i++) { 
                    if (EEF.GetText(ssp,1,TRows) == "") 
                       { ssp.DeleteRows(TRows,1); ssp.MaxRows--; TRows--; }}
               } 
             else {
               if (k == 1) 
                  { TRows  = PageHRows + PageRows + 1;
                    ssp.DeleteRows(TRows,PageFRows);
                    ssp.MaxRows = ssp.MaxRows - PageFRows;
                  }
               else  {
                     // TRows points at this page's header copy, which is deleted; TRows then moves
                     // PageRows down to the footer copy that follows, e.g. 53 + 47 = 100.
                     ssp.DeleteRows(TRows,PageHRows);
                     ssp.MaxRows = ssp.MaxRows - PageHRows;
                     TRows = TRows + PageRows;
                     if (k < PageRowCount) { 
                       ssp.DeleteRows(TRows,PageFRows);
                       ssp.MaxRows = ssp.MaxRows - PageFRows;
                     }
                     else if (k == PageRowCount) { TRows  = ssp.MaxRows- PageFRows;
                        for (int i=1; i<=PageRows; i++) {
                             if (EEF.GetText(ssp,1,TRows) == "") 
                             { ssp.DeleteRows(TRows,1); ssp.MaxRows--; TRows--; }} }}
               }
            }
           }
        
        //取得印表機
        private string GetDefaultPrinter()
         {
           // Returns the first installed printer whose IsDefaultPrinter is true, or an empty
           // string when none is.
           PrinterSettings settings = new PrinterSettings();
           foreach (String printer in PrinterSettings.InstalledPrinters) 
           {
             settings.PrinterName = printer; 
             if (settings.IsDefaultPrinter)  return printer;
           }
           return string.Empty;
         }       

        //從獨立套件PaperSize取得尺寸
        private void GetDefaultPrinterPapersize1(out string DefaultformName, out int DefaultpaperWidth, out int DefaultpaperHeight, out string DefaultPrint)
         {
           // Reads the default printer's DEVMODE through the helper; dmPaperWidth and
           // dmPaperLength are in tenths of a millimetre, the same unit the form stores.
           PInvoke.PrinterHelper.DEVMODE myPrintInfo = PInvoke.PrinterHelper.GetPrinterDevMode(null);            
           DefaultformName    = myPrintInfo.dmFormName;
           DefaultpaperWidth  = myPrintInfo.dmPaperWidth;
           DefaultpaperHeight = myPrintInfo.dmPaperLength;
           DefaultPrint       = this.GetDefaultPrinter();   
         }
        
        //從內建PageSettings取得尺寸
        public static PageSettings GetPrinterPageInfo(string printerName) 
         {           
            
            // With no name, this looks up the default printer among the installed ones and returns
            // null when none is the default; a given name is used as it is.
            if (string.IsNullOrEmpty(printerName)) {
                foreach (object printername in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                    System.Drawing.Printing.PrinterSettings printer = new System.Drawing.Printing.PrinterSettings();
                    printer.PrinterName = printername.ToString();
                    if (printer.IsDefaultPrinter) {
                        return printer.DefaultPageSettings ;
                    }
                }
                return null;
            }
            System.Drawing.Printing.PrinterSettings myPrinter = new System.Drawing.Printing.PrinterSettings();
            myPrinter.PrinterName = printerName;
            return myPrinter.DefaultPageSettings;

                            
         }
        
        private void lblPage_Click(object sender, EventArgs e) {   }

        //雙擊頁次，開啟、關閉Setup面板
        private void lblPage_DoubleClick(object sender, EventArgs e) {   this.grpSetup.Visible = !this.grpSetup.Visible;    }

        //准備表頭表尾
        private void pSetReportTitle(object sender, EventArgs e)
        { 
            //三行讓標題置中
            string strBlankStr = "/fz\"2\"                                                                                                                  /fz\"10\"";
            ssp.PrintHeader = strBlankStr + strBlankStr + strBlankStr + "/r" + strBlankStr;
            ssp.PrintFooter = "/l/fz\"10\"";
            
            //表頭
            string RptHeader  = txtRptHeader.Text.TrimEnd() + "  " + txtTripleTitle.Text.TrimEnd();
            ssp.PrintHeader = strBlankStr + strBlankStr + strBlankStr + "/c/fz\"13\"" + RptHeader;
            ssp.PrintHeader = ssp.PrintHeader + "/n" + strBlankStr + strBlankStr + strBlankStr + "/c/fz\"9\"" + txtAddress.Text;
            ssp.PrintHeader = ssp.PrintHeader + "/n" + strBlankStr + strBlankStr + strBlankStr + "/c/fz\"9\"" + txtTel.Text;
        
            //表尾
            String RptFooter = txtRptFooter.Text.TrimEnd();
            // The left part is the trimmed footer text at size 10; the right part shows 頁次: with
            // the page-number and page-count codes.
            ssp.PrintFooter = "/l/fz\"10\"" + RptFooter +
                                "/r/fz\"10\"頁次:/p///pc";
                                
            // Runs on every TextChanged of the five setting boxes, so each keystroke rebuilds the
            // header, the footer and the preview.
            fPrintReview(ssp);  
        
        }
        
        //設定紙張大小
        private static void SetDefaultPaperSize(string DefaultPrint, string formName, int paperWidth, int paperHeight)
         {                                             
            // The printer is modified only when PrinterHelper.IsPaperSize returns false for this
            // form name and size; the form name, width and height are then written with
            // single-sided, portrait settings.
            if (!PInvoke.PrinterHelper.IsPaperSize(formName, paperWidth, paperHeight))     
            {
               PInvoke.PrinterHelper.PrinterSettingsInfo strucPrinterSetting = new PInvoke.PrinterHelper.PrinterSettingsInfo(); 
               strucPrinterSetting.Duplex      = 0;                             //單面列印
               strucPrinterSetting.Orientation = 0;                             //直印
               strucPrinterSetting.pFormName   = formName;
               strucPrinterSetting.pLength     = paperHeight;
               strucPrinterSetting.pWidth      = paperWidth;
               PInvoke.PrinterHelper.ModifyPrinterSettings(DefaultPrint, ref strucPrinterSetting);              
            }
         }
        
        #region for half printer
        /// <summary>
        /// Each SetDefault method takes one format's paper name and size from Program.printerinfo
        /// and writes them to the printer recorded in Load.
        /// </summary>
        private void SetDefaultHalf() {
            int paperWidth  = Program.printerinfo.HalfPage.PaperWidth;
            int paperHeight = Program.printerinfo.HalfPage.PaperHeight;
            string formName = Program.printerinfo.HalfPage.PaperName;
            SetDefaultPaperSize(this.DefaultPrinter, formName, paperWidth, paperHeight);            
        }        
        #endregion
        
        #region for full printer
        private void SetDefaultFull() {
            int paperWidth  = Program.printerinfo.FullPage.PaperWidth;
            int paperHeight = Program.printerinfo.FullPage.PaperHeight;
            string formName = Program.printerinfo.FullPage.PaperName;
            SetDefaultPaperSize(this.DefaultPrinter, formName, paperWidth, paperHeight);             
         }
        #endregion 
        
        #region for A4 paper
        private void SetDefaultA4() {
            int paperWidth  = Program.printerinfo.A4.PaperWidth;
            int paperHeight = Program.printerinfo.A4.PaperHeight;
            string formName = Program.printerinfo.A4.PaperName;
            SetDefaultPaperSize(this.DefaultPrinter, formName, paperWidth, paperHeight);             
         }        
        #endregion 
        
        #region for A4 AND Half paper
        private void SetDefaultA4Half() {
            int paperWidth  = Program.printerinfo.A4Half.PaperWidth;
            int paperHeight = Program.printerinfo.A4Half.PaperHeight;
            string formName = Program.printerinfo.A4Half.PaperName;
            SetDefaultPaperSize(this.DefaultPrinter, formName, paperWidth, paperHeight);             
         }        
        #endregion
        
        /// <summary>
        /// Keeps the page label in step when the preview control itself raises PageChange.
        /// </summary>
        private void sspr_PageChange(object sender, AxFPSpreadADO._DSpreadPreviewEvents_PageChangeEvent e)
         {
            this.lblPage.Text  = "頁次: " + sspr.PageCurrent + " / " +  TotalPages;
         }
        
        //公司訊息更改，變化設定
        private void txtPrintSetting_TextChanged(object sender, EventArgs e) {  pSetReportTitle(sender,e);  }
        
     

        #endregion 
            
        private void btnHalfA4_Click(object sender, EventArgs e)
         {
            // Expands the sheet into fixed 25-row blocks of 5 header, 17 body and 3 footer rows,
            // like the multi-page branch of DoPrintPages, but without page breaks or the
            // blank-below mark; for a single page it only resizes. E.g. 50 rows: 42 / 17 + 0.999 =
            // 3.47, so 3 pages and MaxRows 75.
            int Trows      = 1;
            int PageHRows  = 5;
            int PageFRows  = 3;
            int PageRows   = 17;
             int PageRowCount = (int)(Convert.ToDouble(ssp.MaxRows - (PageHRows + PageFRows))/ PageRows + 0.999);
             int BeforeRows = ssp.MaxRows - PageFRows + 1;
             ssp.MaxRows    = (PageHRows + PageFRows + PageRows) * PageRowCount;
             for (int k=1; k<=PageRowCount; k++) 
              {   
               if (PageRowCount != 1) 
                 {
                  if (k == 1) 
                    {
                      Trows    = PageHRows + PageRows + 1;
                       ssp.InsertRows(Trows,PageFRows);
                       ssp.CopyRowRange(BeforeRows + PageFRows,BeforeRows + PageFRows + PageFRows - 1,Trows);
                       ssp.DeleteRows(BeforeRows + PageFRows,PageFRows); Trows = Trows + PageFRows;
                    } 
                  else 
                    { ssp.InsertRows(Trows,PageHRows);
                      ssp.CopyRowRange(1,PageHRows,Trows);
                      Trows   = Trows + PageHRows + PageRows;                      
                      ssp.InsertRows(Trows,PageFRows);
                       ssp.CopyRowRange(PageHRows + PageRows + 1,PageHRows + PageRows + PageFRows,Trows);
                       Trows    = Trows + PageFRows;             
                    }
                 }
              }
              
             fPrintReview(ssp);  
         }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only redraws the sheet; the preview is not rebuilt.
            ssp.Refresh();
        }

       }
   }
