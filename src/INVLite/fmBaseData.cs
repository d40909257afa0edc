/*
 * Provides a base Windows Forms screen for record maintenance. Its toolbar buttons, and the
 * F1–F12, PageUp and PageDown keys, drive a three-state mode held in TBStatus: browse, add or
 * edit. Each toolbar handler checks the user's right through EEFunction, runs virtual Before/After
 * hooks and overrides such as FillData, SetControls or UpdateData, then recomputes the buttons.
 * Record navigation uses reflection on the business-logic class named by BLLName to fetch a key
 * into PrimaryID before FillData loads it. Button state is rebuilt by SetButtons, SetButtons_Grid
 * and SetButtons_forForm from the mode, formType, permission flags and PrimaryID against
 * PrimaryIDmin and PrimaryIDmax.
 */
using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;
using Eisk.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// Subclasses configure the screen by setting BLLName, TableName, formType and the Allow flags,
    /// and they supply behaviour by overriding the virtual hooks. The base handlers decide when
    /// each hook runs, and a false return from a Before hook stops that step. Search key lookups
    /// are hard-wired per table name in btnSearch_Click, so a new table needs its own branch there.
    /// </summary>
    public class fmBaseData : System.Windows.Forms.Form
    {
        /// <summary>
        /// 表單運作模式
        /// </summary>
        public enum InvFormType
        {
            /// <summary>
            /// 微幅修改Master，如WMSMaster
            /// </summary>
            Master,
            /// <summary>
            /// 微幅修改DetailInfo，如WMSMaintain
            /// </summary>
            MasterDetail,
            /// <summary>
            /// DetailInfo可微幅修改DataGrid，如WMSSql/WMSSchema
            /// </summary>
            MasterDetailSave,
            /// <summary>
            /// 只以DataGrid顯示，無Master可改
            /// </summary>
            MasterTable
        }

        /// <summary>
        /// 語系
        /// </summary>
        public enum Languagezh
        {
            /// <summary>
            /// The member names double as the Chinese captions and tooltips, because the
            /// constructor concatenates them or calls ToString on them. Renaming a member therefore
            /// changes the visible text.
            /// </summary>
            新增, 修改, 存檔, 搜尋, 複製, 列印, 匯出, 取消, 離開,
            新增一筆, 刪除一筆, 第一筆, 上一筆, 下一筆, 最後一筆
        }

        #region fmBaseData Fields
        private int FTotalRecordCnt;
        /// <summary>
        /// Current mode, compared against TBCS values cast to int. Browse, Add and Edit are the
        /// only values this class assigns.
        /// </summary>
        private byte FTBStatus;
        /// <summary>
        /// Largest key seen. Within this class only btnLast_Click assigns it, and SetButtons treats
        /// a PrimaryID equal to it as the last record, disabling Next and Last.
        /// </summary>
        private long FPrimaryIDmax;
        /// <summary>
        /// Smallest key seen. Within this class only btnFirst_Click assigns it. Until an end has
        /// been visited, min and max both stay 0, and no boundary branch in SetButtons matches a
        /// positive key.
        /// </summary>
        private long FPrimaryIDmin;
        /// <summary>
        /// Key of the record on screen. A value of 0 or less means nothing is loaded: SetButtons
        /// then greys out navigation, search, copy, Excel and print, and btnEdit_Click refuses a
        /// key of 0.
        /// </summary>
        private long FPrimaryID;
        private string FDeleteID;
        /// <summary>
        /// Class name inside Eisk.BusinessLogicLayer that the navigation methods create by
        /// reflection. The class needs a public parameterless constructor and the Get*Id methods
        /// that those methods look up by name.
        /// </summary>
        private string FBLLName;
        private object FPrimaryBLL;
        private string FTableName;
        private string FIDFieldName;
        /// <summary>
        /// Optional sub-program code that is passed to DoUsingData when the form closes. A null
        /// value is turned into an empty string at that point.
        /// </summary>
        private string FSubProgram;
        private bool FAllowDelete;
        private bool FAllowPrint;
        /// <summary>
        /// Created in Load and hooked to PositionChanged, so any change of position re-runs the
        /// button refresh.
        /// </summary>
        private BindingSource FBindingSource;
        /// <summary>
        /// Copied from the form's Name at Load and used as the program code for every
        /// CheckAuthority call. Renaming a derived form therefore changes which permissions apply.
        /// </summary>
        private string FProgramCode;
        /// <summary>
        /// Defaults to Master, the first enum member and value 0, until formType is assigned.
        /// </summary>
        private InvFormType FFormType;
        private EEFunction EEF;
        private EEBaseFunction EEBF;
        /// <summary>
        /// Carries the result of EEBF.txtDB_KeyDown into the next TextChanged call. That call
        /// resets it, so the flag affects only one text change.
        /// </summary>
        public bool FlagItemBack;
        /// <summary>
        /// Add and edit start as allowed. Print and delete start as false because they have no
        /// initializer.
        /// </summary>
        private bool FAllowAddNew = true;
        private bool FAllowEdit = true;

        public ADODB.Connection Cnn = new ADODB.ConnectionClass();
        public ADODB.Connection CnnBack = new ADODB.ConnectionClass();
        public ADODB.Recordset rst = new ADODB.RecordsetClass();
        public ADODB.Recordset rst1 = new ADODB.RecordsetClass();
        public ADODB.Recordset rstItem = new ADODB.RecordsetClass();
        public ADODB.Recordset rstDel = new ADODB.RecordsetClass();
        #endregion

        #region fmBaseData CONSTRUCTOR AND ADD DATA

        /// <summary>
        /// 語系
        /// </summary>
        private string strLanguage = INVLite.Properties.Settings.Default.Language.TrimEnd();

        /// <summary>
        /// fmBaseData Constructor
        /// </summary>
        public fmBaseData()
        {
            // InitializeComponent must run first so the toolbar buttons exist before their
            // captions are overwritten. strLanguage is a field initializer, so it is already set
            // when this body starts.
            InitializeComponent();

            #region --重新設定toolbarbutton的text,tooltiptext--
            // The English captions are always written first. CRLF puts the key name on the first
            // line of each button. Edit and Load both show F2 because ProcessCmdKey sends F2 to
            // whichever of them is enabled, testing Edit first.
            btnAddNew.Text = "F1\r\nAdd";
            btnAddNew.ToolTipText = "Add New Record";
            btnEdit.Text = "F2\r\nEdit";
            btnEdit.ToolTipText = "Edit record";
            btnLoad.Text = "F2\r\n&Load";
            btnLoad.ToolTipText = "Load Data";
            btnSaveChange.Text = "F3\r\nSave";
            btnSaveChange.ToolTipText = "Save Change";
            btnSearch.Text = "F4\r\nFind";
            btnSearch.ToolTipText = "Find Record";
            btnCopy.Text = "F6\r\nCopy";
            btnCopy.ToolTipText = "Copy";
            btnExcel.Text = "F7\r\nE&xcel";
            btnExcel.ToolTipText = "Excel";
            btnPrint.Text = "F8\r\nPrint";
            btnPrint.ToolTipText = "Print";
            btnCancelEdit.Text = "F9\r\nCancel";
            btnCancelEdit.ToolTipText = "Cancel Edit";
            btnClose.Text = "F10\r\nClose";
            btnClose.ToolTipText = "Close";

            btnGridInsert.Text = "F11\r\nIns R";
            btnGridInsert.ToolTipText = "Insert Row";
            btnGridDelete.Text = "F12\r\nDel R";
            btnGridDelete.ToolTipText = "Delete Row";
            #endregion
            #region --依系統語系修改toolbarbutton的text,tooltiptext--
            // This is an exact, case-sensitive match on the setting with trailing spaces trimmed;
            // any other value keeps the English captions. The action tooltips stay in English, and
            // Load keeps its English caption. Only the four navigation tooltips are translated.
            if (strLanguage == "zh-tw")
            {
                // Adding an enum to a string calls its ToString, which gives the member name, so
                // this button shows F1 above 新增.
                btnAddNew.Text = "F1\r\n" + Languagezh.新增;
                btnEdit.Text = "F2\r\n" + Languagezh.修改;
                btnSaveChange.Text = "F3\r\n" + Languagezh.存檔;
                btnSearch.Text = "F4\r\n" + Languagezh.搜尋;
                btnCopy.Text = "F6\r\n" + Languagezh.複製;
                btnExcel.Text = "F7\r\n" + Languagezh.匯出;
                btnPrint.Text = "F8\r\n" + Languagezh.列印;
                btnCancelEdit.Text = "F9\r\n" + Languagezh.取消;
                btnClose.Text = "F10\r\n" + Languagezh.離開;
                btnGridInsert.Text = "F11\r\n" + Languagezh.新增一筆;
                btnGridDelete.Text = "F12\r\n" + Languagezh.刪除一筆;
                btnFirst.ToolTipText = Languagezh.第一筆.ToString();
                btnLast.ToolTipText = Languagezh.最後一筆.ToString();
                btnPrior.ToolTipText = Languagezh.上一筆.ToString();
                btnNext.ToolTipText = Languagezh.下一筆.ToString();
            }
            #endregion
            // The subject heading starts empty. lblSubject is public, so code outside this class
            // can set it.
            lblSubject.Text = "";

            // Assigning Renderer replaces the System render mode chosen in InitializeComponent
            // with a plain ToolStripRenderer for the navigator bar.
            this.BaseDataBindingNavigator.Renderer = new ToolStripRenderer();
        }


        /// <summary>
        /// Maps keys to the toolbar handlers only while the matching button is enabled. Returning
        /// true consumes the key so the focused control never sees it; unmatched keys fall through
        /// to the base class. F2 is tested for Edit before Load, so Load answers F2 only when Edit
        /// is disabled. Handlers receive null event args, which they do not read. First and Last
        /// have no key and are mouse-only.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1 && btnAddNew.Enabled)
            {
                this.btnAddNew_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F2 && btnEdit.Enabled)
            {
                this.btnEdit_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F3 && btnSaveChange.Enabled)
            {
                this.btnSaveChange_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F4 && btnSearch.Enabled)
            {
                this.btnSearch_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F2 && btnLoad.Enabled)
            {
                this.btnLoad_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F6 && btnCopy.Enabled)
            {
                this.btnCopy_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F7 && btnExcel.Enabled)
            {
                this.btnExcel_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F8 && btnPrint.Enabled)
            {
                this.btnPrint_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F9 && btnCancelEdit.Enabled)
            {
                this.btnCancelEdit_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F10 && btnClose.Enabled)
            {
                this.btnClose_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F11 && btnGridInsert.Enabled)
            {
                this.btnGridInsert_Click(this, null);
                return true;
            }
            else if (keyData == Keys.F12 && btnGridDelete.Enabled)
            {
                this.btnGridDelete_Click(this, null);
                return true;
            }
            else if (keyData == Keys.PageUp && btnPrior.Enabled)
            {
                this.btnPrior_Click(this, null);
                return true;
            }
            else if (keyData == Keys.PageDown && btnNext.Enabled)
            {
                this.btnNext_Click(this, null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Form load
        /// </summary>
        private void fmBaseData_Load(object sender, System.EventArgs e)
        {
            // The binding source and both helper objects are created here rather than in the
            // constructor, so the toolbar handlers and FormClosing use instances made at Load.
            FBindingSource = new BindingSource();
            FBindingSource.PositionChanged += new System.EventHandler(FBindingSource_PositionChanged);
            EEF = new EEFunction();
            EEBF = new EEBaseFunction();

            // Browse mode is set before the first refresh so that SetButtons enables navigation
            // and disables Save and Cancel.
            this.TBStatus = (int)TBCS.Browse; //'-- 查詢模式 --

            // The order matters. SetButtons sets general state and visibility, SetButtons_Grid
            // then overrides the grid row buttons, and the subclass hook runs last so its choices
            // win.
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
            // SetControls runs after the mode is set, so an override reads TBStatus as browse.
            SetControls();            
            this.Left = 0;
            this.Top = 0;            
            // The name is taken at Load rather than in the constructor, so it is whatever Name the
            // form carries by then.
            FProgramCode = this.Name;
        }

        /// <summary>
        /// The body runs only when the form closes in add or edit mode. It reports the login user,
        /// form name, sub-program and current key to EEF.DoUsingData with the action string shown,
        /// and it leaves the close uncancelled. In browse mode nothing is called.
        /// </summary>
        private void fmBaseData_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //離開前執行
            if (TBStatus != (int)TBCS.Browse)
            {
                // A null value becomes an empty string; an empty string stays as it is.
                SubProgram = SubProgram == null || SubProgram == "" ? "" : SubProgram;
                EEF.DoUsingData("deletepro", UserInfo.LoginPID, this.Name, SubProgram, PrimaryID.ToString());
                e.Cancel = false;
            }
        }
        #endregion

        #region Button Event Define
        /// <summary>
        /// 離開
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {

            // Close raises FormClosing, so closing from add or edit mode still goes through the
            // DoUsingData call.
            Close();
        }

        /// <summary>
        /// 新增一筆明細資料
        /// </summary>
        private void btnGridInsert_Click(object sender, System.EventArgs e)
        {
            // The default argument selects DoGridNewRowType.Insert. The base method is empty, so
            // the row is added only by an override.
            DoGridNewRow();
        }

        /// <summary>
        /// 刪除一筆明細資料
        /// </summary>
        private void btnGridDelete_Click(object sender, System.EventArgs e)
        {
            DoGridDeleteRow();
        }
        /// <summary>
        /// 設定表單相關按鈕的狀態
        /// </summary>
        private void SetButtons()
        {
            /*
            * TBStatus
            * 0 = 查詢模式
            * 1 = 新增模式
            * 2 = 修改模式
            */

            #region '-- Master模式 --
            btnLast.Enabled = FTBStatus == (int)TBCS.Browse;
            // Base state: navigation, add, search, copy, Excel and print are enabled only in
            // browse mode, and Save and Cancel only in add or edit mode. The later blocks in this
            // method override these values, so their order must be kept.
            btnNext.Enabled = FTBStatus == (int)TBCS.Browse;
            btnPrior.Enabled = FTBStatus == (int)TBCS.Browse;
            btnFirst.Enabled = FTBStatus == (int)TBCS.Browse;
            btnAddNew.Enabled = FTBStatus == (int)TBCS.Browse && AllowAddNew == true;
            // Edit also needs a loaded record and the local AllowEdit flag. btnEdit_Click checks
            // the server-side right again with CheckAuthority.
            btnEdit.Enabled = FTBStatus == (int)TBCS.Browse && FPrimaryID != 0 && FAllowEdit;
            btnSaveChange.Enabled = FTBStatus == (int)TBCS.Add || FTBStatus == (int)TBCS.Edit;
            btnSearch.Enabled = FTBStatus == (int)TBCS.Browse;
            btnCopy.Enabled = FTBStatus == (int)TBCS.Browse;
            btnExcel.Enabled = FTBStatus == (int)TBCS.Browse;
            btnPrint.Enabled = FTBStatus == (int)TBCS.Browse;
            btnCancelEdit.Enabled = FTBStatus == (int)TBCS.Add || FTBStatus == (int)TBCS.Edit;
            #endregion
            // Load starts disabled in every mode. SetButtonVisible never enables a button, so
            // nothing in this method turns Load on again.
            btnLoad.Enabled = false;
            btnSep01.Visible = true;
            btnSep02.Visible = true;
            // Master-detail shows every action. Visibility alone does not enable a button, so the
            // enabled values from the base block stay in force.
            if (formType == InvFormType.MasterDetail)
            {
                #region -- 依主/明細檔模式設定按鈕 --
                SetButtonVisible(btnSearch, true);
                SetButtonVisible(btnCopy, true);
                SetButtonVisible(btnExcel, true);
                SetButtonVisible(btnPrint, true);
                SetButtonVisible(btnLoad, false);
                SetButtonVisible(btnGridInsert, true);
                SetButtonVisible(btnGridDelete, true);
                SetButtonVisible(btnFirst, true);
                SetButtonVisible(btnPrior, true);
                SetButtonVisible(btnLast, true);
                SetButtonVisible(btnNext, true);
                #endregion
            }
            else if (formType == InvFormType.MasterTable)
            {
                #region -- 依主檔模式設定按鈕 --
                // MasterTable disables Search but leaves it visible, and it hides Excel and the
                // record navigation buttons.
                btnSearch.Enabled = false;
                SetButtonVisible(btnExcel, false);
                SetButtonVisible(btnPrint, true);
                SetButtonVisible(btnLoad, false);
                SetButtonVisible(btnFirst, false);
                SetButtonVisible(btnPrior, false);
                SetButtonVisible(btnLast, false);
                SetButtonVisible(btnNext, false);
                #endregion
            }
            else if (formType == InvFormType.MasterDetailSave)
            {
                #region -- 依主/明細檔(可更新模式)設定按鈕 --
                // MasterDetailSave hides Add and Edit and enables Save and Cancel in every mode,
                // browse included.
                SetButtonVisible(btnAddNew, false);
                SetButtonVisible(btnEdit, false);
                this.btnSaveChange.Enabled = true;
                this.btnCancelEdit.Enabled = true;
                SetButtonVisible(btnExcel, false);
                SetButtonVisible(btnPrint, false);

                // Only the form named frmCheckUsingData gets the Load button made visible.
                if (this.Name == "frmCheckUsingData")
                {
                    SetButtonVisible(btnLoad, true);
                }
                else
                {
                    SetButtonVisible(btnLoad, false);
                }

                SetButtonVisible(btnGridInsert, false);
                SetButtonVisible(btnGridDelete, false);
                #endregion
            }
            else
            {
                #region -- 只在GRID模式設定按鈕 --
                // This branch is reached for Master, the default type. It hides everything except
                // Add, Edit, Save, Excel, Cancel and Close, and then two named forms trim further.
                SetButtonVisible(btnSearch, false);
                SetButtonVisible(btnCopy, false);
                SetButtonVisible(btnExcel, true);
                SetButtonVisible(btnPrint, false);
                SetButtonVisible(btnLoad, false);
                SetButtonVisible(btnGridInsert, false);
                SetButtonVisible(btnGridDelete, false);
                SetButtonVisible(btnFirst, false);
                SetButtonVisible(btnPrior, false);
                SetButtonVisible(btnLast, false);
                SetButtonVisible(btnNext, false);
                btnSep01.Visible = false;
                switch (this.Name)
                {
                    // frmCorpSetting keeps only Edit, Save and Close visible.
                    case "frmCorpSetting":
                        btnSep02.Visible = false;
                        SetButtonVisible(btnAddNew, false);
                        SetButtonVisible(btnExcel, false);
                        SetButtonVisible(btnCancelEdit, false);
                        break;
                    // frmItemsImport hides the record buttons and shows the grid row buttons;
                    // SetButtons_Grid enables them for this form.
                    case "frmItemsImport":
                        btnSep02.Visible = false;
                        SetButtonVisible(btnAddNew, false);
                        SetButtonVisible(btnEdit, false);
                        SetButtonVisible(btnSaveChange, false);
                        SetButtonVisible(btnExcel, false);
                        SetButtonVisible(btnCancelEdit, false);
                        SetButtonVisible(btnGridInsert, true);
                        SetButtonVisible(btnGridDelete, true);
                        break;
                }
                #endregion
            }
            // Boundary pass for navigation. With min 1 and max 10, key 1 disables First and Prior,
            // key 10 disables Next and Last, and a key in between keeps the base values. When min
            // equals max, all four are disabled. Keys of 0 or less also grey out search, copy,
            // Excel and print.
            if (PrimaryID > 0)
            {
                #region -- 依主/明細檔模式設定按鈕 --
                // Applied to bools, & evaluates both sides and gives a logical AND, the same
                // result as && here.
                if (PrimaryID == this.PrimaryIDmin & PrimaryID != this.PrimaryIDmax)
                {
                    btnFirst.Enabled = false;
                    btnPrior.Enabled = false;
                    btnLast.Enabled = FTBStatus == (int)TBCS.Browse;
                    btnNext.Enabled = FTBStatus == (int)TBCS.Browse;
                }
                else if (PrimaryID == this.PrimaryIDmax & PrimaryID != this.PrimaryIDmin)
                {
                    btnFirst.Enabled = FTBStatus == (int)TBCS.Browse;
                    btnPrior.Enabled = FTBStatus == (int)TBCS.Browse;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }
                else if (PrimaryID == PrimaryIDmax & PrimaryID == PrimaryIDmin)
                {
                    btnFirst.Enabled = false;
                    btnPrior.Enabled = false;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }
                #endregion
            }
            else
            {
                btnFirst.Enabled = false;
                btnPrior.Enabled = false;
                btnLast.Enabled = false;
                btnNext.Enabled = false;
                btnSearch.Enabled = false;
                btnCopy.Enabled = false;
                btnExcel.Enabled = false;
                btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// 是否開啟指定的ToolStripButton
        /// </summary>
        private void SetButtonVisible(ToolStripButton btn, bool pVisible)
        {
            // Hiding a button also disables it, so ProcessCmdKey cannot trigger a hidden button.
            // Showing a button leaves Enabled as it was, so a caller that needs the button usable
            // must enable it separately.
            btn.Visible = pVisible;
            if (!pVisible)
            {
                btn.Enabled = pVisible;
            }
        }
        /// <summary>
        /// 設定Grid內部編輯鈕的狀態
        /// </summary>
        public void SetButtons_Grid()
        {
            // Master and MasterTable never allow grid row edits, except on frmItemsImport, which
            // enables both row buttons in every mode.
            if (formType == InvFormType.Master || formType == InvFormType.MasterTable)
            {
                #region 主檔
                this.btnGridInsert.Enabled = false;
                this.btnGridDelete.Enabled = false;

                if (this.Name == "frmItemsImport")
                {
                    this.btnGridInsert.Enabled = true;
                    this.btnGridDelete.Enabled = true;
                }
                #endregion
            }
            else
            {
                #region 明細
                // The detail modes allow row insert and delete only while adding or editing, and
                // only if AllowEdit is true.
                this.btnGridInsert.Enabled = FTBStatus != (int)TBCS.Browse && this.AllowEdit;
                this.btnGridDelete.Enabled = FTBStatus != (int)TBCS.Browse && this.AllowEdit;
                #endregion
            }
        }
        /// <summary>
        /// 子類別覆寫此方法設定按鈕狀態
        /// </summary>
        public virtual void SetButtons_forForm()
        {
        }
        #endregion
        /// <summary>
        /// TB edit state
        /// 0: Scroll Mode
        /// 1: Add New
        /// 2: Edit
        /// </summary>
        public byte TBStatus
        {
            get { return FTBStatus; }
            // This is a plain assignment with no refresh. The callers in this class follow a mode
            // change with the three SetButtons calls.
            set { FTBStatus = value; }
        }
        /// <summary>
        /// EISK Total Record Count
        /// </summary>
        public int TotalRecordCnt
        {
            get { return FTotalRecordCnt; }
            set { FTotalRecordCnt = value; }
        }
        /// <summary>
        /// Primary Table Logic Object
        /// </summary>
        public object PrimaryBLL
        {
            get { return FPrimaryBLL; }
            set { FPrimaryBLL = value; }
        }
        /// <summary>
        /// EISK Primary Key Count Max
        /// </summary>
        public long PrimaryIDmax
        {
            get { return FPrimaryIDmax; }
            set { FPrimaryIDmax = value; }
        }
        /// <summary>
        /// EISK Primary Key Count Min
        /// </summary>
        public long PrimaryIDmin
        {
            get { return FPrimaryIDmin; }
            set { FPrimaryIDmin = value; }
        }
        /// <summary>
        /// EISK Primary Key Count Current
        /// </summary>
        public long PrimaryID
        {
            get { return FPrimaryID; }
            set { FPrimaryID = value; }
        }
        /// <summary>
        /// EISK Delete Primary Key
        /// </summary>
        public string DeleteID
        {
            get { return FDeleteID; }
            set { FDeleteID = value; }
        }
        /// <summary>
        /// Table Logic Class Name
        /// </summary>
        public string BLLName
        {
            get { return FBLLName; }
            set { FBLLName = value; }
        }
        /// <summary>
        /// Table Name
        /// </summary>
        public string TableName
        {
            get { return FTableName; }
            set { FTableName = value; }
        }
        /// <summary>
        /// 主表PrimaryKey
        /// </summary>
        public string IDFieldName
        {
            get { return FIDFieldName; }
            set { FIDFieldName = value; }
        }
        /// <summary>
        /// Form Type
        /// </summary>
        public InvFormType formType
        {
            get { return FFormType; }
            set
            {
                // Assigning the type refreshes all button state at once, including the virtual
                // SetButtons_forForm. An override must therefore cope with being called whenever
                // formType is assigned, even before Load.
                FFormType = value;

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
        }
        /// <summary>
        /// 子作業代號
        /// </summary>
        public String SubProgram
        {
            get { return FSubProgram; }
            set { FSubProgram = value; }
        }
        /// <summary>
        /// 是否允許列印報表的權限
        /// </summary>
        public bool AllowPrint
        {
            get { return FAllowPrint; }
            set
            {
                FAllowPrint = value;

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
        }
        /// <summary>
        /// 是否允許新增的權限
        /// </summary>
        public bool AllowAddNew
        {
            get { return FAllowAddNew; }
            set
            {
                // The refresh runs at once, so Add appears or greys out as soon as the permission
                // is assigned.
                FAllowAddNew = value;

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
        }
        /// <summary>
        /// 是否允許修改的權限,如果不允許修改,則明細表內的DataGrid下面的新增/刪除明細按鈕也不允許使用
        /// </summary>
        public bool AllowEdit
        {
            get { return FAllowEdit; }
            set
            {
                // This flag affects both the Edit button and, through SetButtons_Grid, the detail
                // grid row buttons.
                FAllowEdit = value;

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
        }
        /// <summary>
        /// 是否允許刪除的權限
        /// </summary>
        public bool AllowDelete
        {
            get { return FAllowDelete; }
            set
            {
                FAllowDelete = value;

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
        }

        #region fmBaseData Virtual
        /// <summary>
        /// New a data to bindgingcontext
        /// </summary>
        public virtual void DoGridNewRow(DoGridNewRowType type = DoGridNewRowType.Insert) { }
        /// <summary>
        /// Delete data to binding context
        /// </summary>
        public virtual void DoGridDeleteRow() { }
        /// <summary>
        /// 新增一筆資料之前(Subject & DataGrd)
        /// </summary>
        public virtual bool BeforeAddNew() { return true; }
        /// <summary>
        /// 複製資料前
        /// </summary>
        public virtual bool BeforeCopy() { return true; }
        /// <summary>
        /// 複製資料後
        /// </summary>
        public virtual void AfterCopy() { }
        /// <summary>
        /// 新增一筆資料之後(Subject & DataGrd)
        /// </summary>
        public virtual void AfterAddNew() { }
        /// <summary>
        /// 修改資料之前
        /// </summary>
        public virtual bool BeforeEdit() { return true; }
        /// <summary>
        /// 修改資料之後
        /// </summary>
        public virtual void AfterEdit() { }
        /// <summary>
        /// 更新資料之前
        /// </summary>
        public virtual bool BeforeEndEdit() { return true; }
        /// <summary>
        /// 更新資料之後
        /// </summary>
        public virtual void AfterEndEdit() { }
        /// <summary>
        /// 取消修改動作之前
        /// </summary>
        public virtual bool BeforeCancelEdit() { return true; }
        /// <summary>
        /// 取消修改或新增動作之後
        /// </summary>
        public virtual void AfterCancelEdit() { }
        /// <summary>
        /// 刪除資料之前
        /// </summary>
        public virtual bool BeforeDelete() { return true; }
        /// <summary>
        /// 刪除資料之後
        /// </summary>
        public virtual void AfterDelete() { }
        /// <summary>
        /// 讀取資料之前
        /// </summary>
        public virtual void BeforeLoad() { }
        /// <summary>
        /// 讀取資料之後
        /// </summary>
        public virtual void AfterLoad() { }
        /// <summary>
        /// 動作之前(移位)
        /// </summary>
        public virtual bool BeforeScroll() { return true; }
        /// <summary>
        /// 移動之後
        /// </summary>
        public virtual void AfterScroll() { }
        /// <summary>
        /// 填資料
        /// </summary>
        public virtual void FillData() { }
        /// <summary>
        /// 填資料
        /// </summary>
        public virtual void FillData(string str) { }

        /// <summary>
        /// Master Data Copy
        /// </summary>
        public virtual void CopyData() { }
        /// <summary>
        /// 更新資料
        /// </summary>
        public virtual Boolean UpdateData() { return true; }
        /// <summary>
        /// 刪除資料
        /// </summary>
        public virtual Boolean DeleteData() { return true; }
        /// <summary>
        /// Set Form Controls
        /// </summary>
        public virtual void SetControls() { }
        /// <summary>
        /// Set Default Value
        /// AddNew, copy, cancel
        /// </summary>
        public virtual void SetDefaultValue() { }
        /// <summary>
        /// Excel
        /// </summary>
        public virtual void DoExcel() { }
        /// <summary>
        /// Print
        /// </summary>
        public virtual void DoPrint() { }
        /// <summary>
        /// Do Load
        /// </summary>
        public virtual void DoLoad() { }
        /// <summary>
        /// Load後的按鈕設定,供各表單追加
        /// </summary>
        public virtual void AfterLoad_ButtonSet() { }
        #endregion

        #region fmBaseData Scroll ToolBar Method
        /// <summary>
        /// 當移位時
        /// </summary>
        private void FBindingSource_PositionChanged(object sender, System.EventArgs e)
        {
            // A change of binding-source position re-runs the same three refresh calls that the
            // toolbar handlers use.
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        /// <summary>
        /// 取minid
        /// </summary>
        public long GetIDmin()
        {
            // Returns the first key without moving the form; the value is stored in neither
            // PrimaryID nor PrimaryIDmin. A null result gives 0.
            String methodName = "GetFirstId";

            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and mscorlib, so the business class must be found that way. A new
            // instance is made on every call.
            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            Object[] inPara = null;
            // Invoking with null arguments suits a parameterless method. The result is unboxed, so
            // it must be a boxed long; a Nullable<long> that has a value boxes as long.
            Object result = info.Invoke(obj, inPara);
            long tResult = 0;
            if (result != null)
                tResult = (long)result;

            return tResult;
        }

        /// <summary>
        /// 取單檔之全部記錄數
        /// </summary>
        public Int32 GetTotalCount()
        {
            // Same reflection path as GetIDmin, but the result must unbox as int. A null result
            // gives 0.
            String methodName = "GetTotalCount";

            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            Object[] inPara = null;
            Object result = info.Invoke(obj, inPara);
            int tResult = 0;
            if (result != null)
                tResult = (int)result;

            return tResult;
        }
        /// <summary>
        /// 至第一筆
        /// </summary>
        private void btnFirst_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();

            #region --取得資料Method--
            // The lookup runs before BeforeScroll is consulted, so the query happens even when the
            // hook stops the move.
            String methodName = "GetFirstId";

            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            Object[] inPara = null;
            Object result = info.Invoke(obj, inPara);
            #endregion

            if (BeforeScroll() == true)
            {
                //假如MaxID!=0.則表示資料庫中有記錄
                if (result != null)
                {
                    // Landing on the first record also stores it as PrimaryIDmin. SetButtons can
                    // then disable First and Prior here, and again later when Prior reaches this
                    // key.
                    PrimaryID = (long)result;
                    PrimaryIDmin = PrimaryID;
                    this.BeforeLoad();
                    FillData();
                    this.AfterLoad();
                }
                // Browse mode and AfterScroll apply even when the result was null and no record
                // was loaded.
                this.TBStatus = (int)TBCS.Browse; //-- 查詢模式 --
                this.AfterScroll();
            }
            // The refresh runs whether or not BeforeScroll allowed the move.
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        /// <summary>
        /// 前一筆
        /// </summary>
        private void btnPrior_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            #region --取得資料Method--
            String methodName = "GetPriorId";

            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            // The current key is the single argument, so GetPriorId must take one parameter that
            // accepts a boxed long. For example, at key 7 a result of 6 loads record 6, and a null
            // result leaves record 7 on screen.
            Object[] inPara = { PrimaryID };
            Object result = info.Invoke(obj, inPara);
            #endregion

            if (BeforeScroll() == true)
            {
                //假如MaxID!=0.則表示資料庫中有記錄
                if (result != null)
                {
                    // PrimaryIDmin is not updated here. Reaching the first record by Prior
                    // disables First and Prior only if btnFirst_Click set the minimum earlier.
                    PrimaryID = (long)result;
                    this.BeforeLoad();
                    FillData();
                    this.AfterLoad();

                }
                this.TBStatus = (int)TBCS.Browse; //-- 查詢模式 --
                this.AfterScroll();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        /// <summary>
        /// 下一筆
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            #region --取得資料Method--
            System.String methodName = "GetNextId";

            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            // Mirrors btnPrior_Click using GetNextId. A null result keeps the current record.
            Object[] inPara = { PrimaryID };
            Object result = info.Invoke(obj, inPara);
            #endregion

            if (BeforeScroll() == true)
            {
                //假如MaxID!=0.則表示資料庫中有記錄
                if (result != null)
                {
                    // PrimaryIDmax is not updated here, so the last record is recognised only once
                    // btnLast_Click has set it.
                    PrimaryID = (long)result;
                    this.BeforeLoad();
                    FillData();
                    this.AfterLoad();

                }
                this.TBStatus = (int)TBCS.Browse;//-- 查詢模式 --
                this.AfterScroll();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        /// <summary>
        /// 至最後一筆
        /// </summary>
        private void btnLast_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            #region --取得資料Method--
            System.String methodName = "GetLastId";

            Type type = Type.GetType("Eisk.BusinessLogicLayer." + BLLName);
            Object obj = Activator.CreateInstance(type);
            MethodInfo info = type.GetMethod(methodName);
            Object[] inPara = null;
            Object result = info.Invoke(obj, inPara);
            #endregion

            if (BeforeScroll() == true)
            {
                //假如MaxID!=0.則表示資料庫中有記錄
                if (result != null)
                {
                    PrimaryID = (long)result;
                    // Landing on the last record stores it as PrimaryIDmax for the boundary test.
                    // For example, a last key of 10 sets max to 10, and SetButtons then disables
                    // Next and Last.
                    PrimaryIDmax = PrimaryID;
                    this.BeforeLoad();
                    FillData();
                    this.AfterLoad();
                }
                this.TBStatus = (int)TBCS.Browse; //-- 查詢模式 --
                this.AfterScroll();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        #endregion
        #region Toolbar Methode Add New
        /// <summary>
        /// Toolbar Methode Add New
        /// </summary>
        public void btnAddNew_Click(object sender, System.EventArgs e)
        {
            StatusBarSet("新增資料.");

            // Checks the add right for the program code taken at Load. On refusal it returns
            // before any refresh, leaving the toolbar unchanged.
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.新增))
            {
                System.Windows.Forms.MessageBox.Show("無新增資料之權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // A false BeforeAddNew keeps the current mode, but the buttons are still refreshed
            // afterwards.
            if (this.BeforeAddNew() == true)
            {
                // The mode is set before SetControls so the override sees add mode, and
                // SetDefaultValue runs once the controls are set.
                this.TBStatus = (int)TBCS.Add; //-- 新增模式 --
                this.SetControls();
                this.SetDefaultValue();
                this.AfterAddNew();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        #endregion
        #region Toolbar Methode Edit
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            StatusBarSet("修改模式.");

            // Same gate as add, using the edit right.
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.修改))
            {
                System.Windows.Forms.MessageBox.Show("無修改資料之權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Edit mode needs a loaded record. If this test fails for any reason, including
            // BeforeEdit returning false or PrimaryID being 0, the next branch still enters edit
            // mode for frmCorpSetting.
            if (this.BeforeEdit() == true && PrimaryID != 0)
            {
                this.TBStatus = (int)TBCS.Edit;
                this.SetControls();
                this.AfterEdit();
            }
            //修改公司基本設定 BeforeEdit在scroll mode下總是返回false 故在此處特別處理
            else if (this.Name == "frmCorpSetting")
            {
                this.TBStatus = (int)TBCS.Edit;
                this.SetControls();
                this.AfterEdit();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        #endregion
        #region Toolbar Methode Delete
        /// <summary>
        /// Toolbar Methode Delete
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.刪除))
            {
                System.Windows.Forms.MessageBox.Show("無刪除資料之權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            if (this.BeforeDelete() == true && PrimaryID != 0 && DeleteData() == true)
            {
                using (DatabaseContext db = new DatabaseContext())
                {
                    ObjectQuery<DbDataRecord> nextQuery = new ObjectQuery<DbDataRecord>(
                        "SELECT T." + FIDFieldName + " AS ID FROM DatabaseContext." + FTableName +
                        " AS T WHERE T." + FIDFieldName + " > @deleteId ORDER BY T." + FIDFieldName, db);
                    nextQuery.Parameters.Add(new ObjectParameter("deleteId", FDeleteID ?? ""));
                    DbDataRecord r = nextQuery.FirstOrDefault();
                    if (r != null)
                    {
                        PrimaryID = (long)r[0];
                        this.BeforeLoad();
                        FillData();
                        this.AfterLoad();
                        SetControls();
                        this.AfterDelete();
                    }
                    else
                    {
                        ObjectQuery<DbDataRecord> priorQuery = new ObjectQuery<DbDataRecord>(
                            "SELECT T." + FIDFieldName + " AS ID FROM DatabaseContext." + FTableName +
                            " AS T WHERE T." + FIDFieldName + " < @deleteId ORDER BY T." + FIDFieldName + " DESC", db);
                        priorQuery.Parameters.Add(new ObjectParameter("deleteId", FDeleteID ?? ""));
                        r = priorQuery.FirstOrDefault();
                        if (r != null)
                        {
                            PrimaryID = (long)r[0];
                            this.BeforeLoad();
                            FillData();
                            this.AfterLoad();

                        }
                        SetControls();
                        this.AfterDelete();

                    }
                }
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        #endregion
        /// <summary>
        /// 存檔
        /// </summary>
        private void btnSaveChange_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (this.BeforeEndEdit() == true)
            {
                // Holds the mode from before the save. If UpdateData or AfterEndEdit throws, the
                // message is shown and this mode is restored, so the form stays in add or edit
                // mode.
                byte rholdstatus = this.TBStatus;
                try
                {
                    // A false UpdateData leaves the mode and controls unchanged, and this method
                    // shows no message.
                    if (this.UpdateData())
                    {
                        // AfterEndEdit runs while the form is still in add or edit mode, before
                        // the switch to browse.
                        this.AfterEndEdit();
                        this.TBStatus = (int)TBCS.Browse; //-- 查詢模式 --
                        this.SetControls();
                    }
                }
                catch (Exception Err)
                {
                    System.Windows.Forms.MessageBox.Show("btnSaveChange_Click:" + Err.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.TBStatus = rholdstatus;
                }
                // The refresh happens only when BeforeEndEdit passed. The cursor reset below runs
                // either way.
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// 取消一個修改或新增動作
        /// </summary>
        private void btnCancelEdit_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            if (this.BeforeCancelEdit() == true)
            {
                // The form returns to browse, the defaults are reset, and FillData then reloads
                // the record at PrimaryID so the edits are discarded. frmMaster and frmUserSetup
                // skip the reload.
                this.TBStatus = (int)TBCS.Browse; //-- 查詢模式 --
                this.SetControls();
                this.SetDefaultValue();
                if (this.Name != "frmMaster" && this.Name != "frmUserSetup")
                {
                    this.FillData();
                }
                this.AfterCancelEdit();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            // A temporary TextBox whose Name carries the table name is the only input fQry_Show
            // receives. Its string result is the chosen key.
            System.Windows.Forms.TextBox dbx = new System.Windows.Forms.TextBox();
            dbx.Name = this.TableName;
            string lstrtmp = null;

            lstrtmp = EEBF.fQry_Show(dbx);

            // A null or empty result keeps PrimaryID. Otherwise Convert.ToInt32 requires the
            // string to be numeric, and the table's business class fetches the row whose key
            // becomes PrimaryID. A table name not listed leaves PrimaryID unchanged.
            if (lstrtmp != null && lstrtmp != "")
            {
                if (this.TableName == "items")
                {
                    // For example, a result of "123" becomes 123, the item with barcodeId 123 is
                    // fetched, and its barcodeId is stored.
                    PrimaryID = (new itemBLL().GetitemBybarcodeId(Convert.ToInt32(lstrtmp))).barcodeId;
                }
                else if (this.TableName == "so1")
                {
                    PrimaryID = (new so1BLL().Getso1Bysono(Convert.ToInt32(lstrtmp))).sono;
                }
                else if (this.TableName == "supplier")
                {
                    PrimaryID = (new supplierBLL().GetsupplierBysuppcode(Convert.ToInt32(lstrtmp))).suppcode;
                }
                else if (this.TableName == "clients")
                {
                    PrimaryID = (new clientBLL().GetclientByclientcode(Convert.ToInt32(lstrtmp))).clientcode;
                }
                else if (this.TableName == "users")
                {
                    PrimaryID = (new userBLL().GetuserByusercode(Convert.ToInt32(lstrtmp))).usercode;
                }
                else if (this.TableName == "programs")
                {
                    PrimaryID = (new programBLL().GetprogramByid(Convert.ToInt32(lstrtmp))).id;
                }
            }
            // FillData runs even when the search returned nothing, reloading the current key. Only
            // SetButtons follows; the grid and subclass refreshes do not run.
            FillData();
            SetButtons();

        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            StatusBarSet("載入資料.");

            // frmCheckUsingData skips the permission check; every other program needs the edit
            // right to load.
            if (FProgramCode != "frmCheckUsingData" && !EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.修改))
            {
                System.Windows.Forms.MessageBox.Show("無使用權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // Edit mode is entered before DoLoad, and AfterEdit runs after it, so a load behaves
            // as an edit session that Save or Cancel ends.
            this.TBStatus = (int)TBCS.Edit; //-- 修改模式 --
            this.SetControls();
            DoLoad();
            this.AfterEdit();
            this.SetButtons();
            this.SetButtons_Grid();
            this.SetButtons_forForm();
        }

        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            StatusBarSet("複製資料.");
            // Copy is gated by the add right because it switches the form to add mode.
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.新增))
            {
                System.Windows.Forms.MessageBox.Show("無複製資料之權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // Same sequence as add, except that AfterCopy runs instead of AfterAddNew.
            if (this.BeforeCopy() == true)
            {
                this.TBStatus = (int)TBCS.Add; //-- 新增模式 --
                this.SetControls();
                this.SetDefaultValue();
                this.AfterCopy();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }

        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            // Excel export uses the print right. No toolbar refresh follows because the mode does
            // not change.
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.列印))
            {
                System.Windows.Forms.MessageBox.Show("無列印權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            this.DoExcel();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            StatusBarClear();
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.列印))
            {
                System.Windows.Forms.MessageBox.Show("無列印權限!", SystemInfo.SystemName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            this.DoPrint();
        }

        public void txtDB_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            EEBF.txtDB_PreviewKeyDown(sender, e);
        }
        public void txtDB_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Stores the key handler's result for the next TextChanged call.
            FlagItemBack = EEBF.txtDB_KeyDown(sender, e);
        }
        public void txtDB_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Passes the flag set by the last KeyDown, then clears it, so a later text change made
            // without a key press sees false.
            EEBF.txtDB_TextChanged(sender, e, FlagItemBack);
            FlagItemBack = false;
        }
        public void txtDB_Enter(System.Object sender, System.EventArgs e)
        {
            EEBF.txtDB_Enter(sender, e);
        }
        public void txtDB_Leave(System.Object sender, System.EventArgs e)
        {
            EEBF.txtDB_Leave(sender, e);
        }
        public void txtDB_Decimal_KeyPress(Object sender, KeyPressEventArgs e)
        {
            EEBF.txtDB_Decimal_KeyPress(sender, e, 2);
        }
        /// <summary>
        /// 整數
        /// </summary>
        public void txtDB_Int_KeyPress(Object sender, KeyPressEventArgs e)
        {
            EEBF.txtDB_Int_KeyPress(sender, e);
        }

        public void StatusBarSet(string pMess)
        {
        }
        public void StatusBarClear()
        {
        }
        public virtual void ssLoad(long no)
        {
        }

        private void ss_KeyDownEvent(System.Object sender, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e)
        {
        }

        private void ss_LeaveCell(System.Object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
        }
        private void ss_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
        }

        private void pnlBaseSubject_Paint(object sender, PaintEventArgs e)
        {
            // Draws a dashed light-gray border around the subject panel on every paint, using the
            // EEF instance created at Load.
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, System.Drawing.Color.LightGray);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.BindingNavigator BaseDataBindingNavigator;
        internal System.Windows.Forms.ToolStripButton btnLast;
        internal System.Windows.Forms.ToolStripButton btnNext;
        internal System.Windows.Forms.ToolStripButton btnPrior;
        internal System.Windows.Forms.ToolStripButton btnFirst;
        internal System.Windows.Forms.ToolStripButton btnAddNew;
        internal System.Windows.Forms.ToolStripButton btnEdit;
        internal System.Windows.Forms.ToolStripButton btnSaveChange;
        internal System.Windows.Forms.ToolStripButton btnSearch;
        internal System.Windows.Forms.ToolStripButton btnCancelEdit;
        internal System.Windows.Forms.ToolStripButton btnPrint;
        internal System.Windows.Forms.ToolStripButton btnClose;
        internal System.Windows.Forms.ToolStripSeparator btnSep03;
        internal System.Windows.Forms.ToolStripButton btnGridDelete;
        internal System.Windows.Forms.ToolStripButton btnGridInsert;
        internal System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripSeparator btnSep01;
        private System.Windows.Forms.Panel pnlBaseTop;
        public System.Windows.Forms.Label lblSubject;
        public System.Windows.Forms.PictureBox picSubject;
        private System.Windows.Forms.Panel pnlBaseSubject;
        internal System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.Panel pnlBaseSubjectBottom;
        internal System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripSeparator btnSep02;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing from code; base disposal always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The navigator's built-in AddNew, Delete, Count, Position and Move items
        /// are set to null, so every button is handled by this class's Click handlers. The form is
        /// TopMost, and its Load and FormClosing events are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmBaseData));
            this.BaseDataBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrior = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnSaveChange = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSep01 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnSep02 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnCancelEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSep03 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridInsert = new System.Windows.Forms.ToolStripButton();
            this.btnGridDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlBaseTop = new System.Windows.Forms.Panel();
            this.pnlBaseSubjectBottom = new System.Windows.Forms.Panel();
            this.pnlBaseSubject = new System.Windows.Forms.Panel();
            this.picSubject = new System.Windows.Forms.PictureBox();
            this.lblSubject = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataBindingNavigator)).BeginInit();
            this.BaseDataBindingNavigator.SuspendLayout();
            this.pnlBaseTop.SuspendLayout();
            this.pnlBaseSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseDataBindingNavigator
            // 
            this.BaseDataBindingNavigator.AddNewItem = null;
            resources.ApplyResources(this.BaseDataBindingNavigator, "BaseDataBindingNavigator");
            this.BaseDataBindingNavigator.BackColor = System.Drawing.Color.GhostWhite;
            this.BaseDataBindingNavigator.CountItem = null;
            this.BaseDataBindingNavigator.DeleteItem = null;
            this.BaseDataBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrior,
            this.btnNext,
            this.btnLast,
            this.btnAddNew,
            this.btnEdit,
            this.btnLoad,
            this.btnSaveChange,
            this.btnSearch,
            this.btnSep01,
            this.btnCopy,
            this.btnSep02,
            this.btnExcel,
            this.btnPrint,
            this.btnCancelEdit,
            this.btnClose,
            this.btnSep03,
            this.btnGridInsert,
            this.btnGridDelete});
            this.BaseDataBindingNavigator.MoveFirstItem = null;
            this.BaseDataBindingNavigator.MoveLastItem = null;
            this.BaseDataBindingNavigator.MoveNextItem = null;
            this.BaseDataBindingNavigator.MovePreviousItem = null;
            this.BaseDataBindingNavigator.Name = "BaseDataBindingNavigator";
            this.BaseDataBindingNavigator.PositionItem = null;
            this.BaseDataBindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrior
            // 
            this.btnPrior.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.btnPrior, "btnPrior");
            this.btnPrior.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnPrior.Name = "btnPrior";
            this.btnPrior.Click += new System.EventHandler(this.btnPrior_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnAddNew
            // 
            resources.ApplyResources(this.btnAddNew, "btnAddNew");
            this.btnAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddNew.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnAddNew.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLoad.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnLoad.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveChange
            // 
            resources.ApplyResources(this.btnSaveChange, "btnSaveChange");
            this.btnSaveChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveChange.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnSaveChange.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnSaveChange.Name = "btnSaveChange";
            this.btnSaveChange.Click += new System.EventHandler(this.btnSaveChange_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSearch.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSep01
            // 
            this.btnSep01.Name = "btnSep01";
            resources.ApplyResources(this.btnSep01, "btnSep01");
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopy.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnCopy.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSep02
            // 
            this.btnSep02.Name = "btnSep02";
            resources.ApplyResources(this.btnSep02, "btnSep02");
            // 
            // btnExcel
            // 
            resources.ApplyResources(this.btnExcel, "btnExcel");
            this.btnExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExcel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancelEdit
            // 
            resources.ApplyResources(this.btnCancelEdit, "btnCancelEdit");
            this.btnCancelEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancelEdit.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnCancelEdit.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSep03
            // 
            this.btnSep03.Name = "btnSep03";
            resources.ApplyResources(this.btnSep03, "btnSep03");
            // 
            // btnGridInsert
            // 
            resources.ApplyResources(this.btnGridInsert, "btnGridInsert");
            this.btnGridInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridInsert.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnGridInsert.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnGridInsert.Name = "btnGridInsert";
            this.btnGridInsert.Click += new System.EventHandler(this.btnGridInsert_Click);
            // 
            // btnGridDelete
            // 
            resources.ApplyResources(this.btnGridDelete, "btnGridDelete");
            this.btnGridDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridDelete.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnGridDelete.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnGridDelete.Name = "btnGridDelete";
            this.btnGridDelete.Click += new System.EventHandler(this.btnGridDelete_Click);
            // 
            // pnlBaseTop
            // 
            this.pnlBaseTop.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlBaseTop.Controls.Add(this.pnlBaseSubjectBottom);
            this.pnlBaseTop.Controls.Add(this.pnlBaseSubject);
            resources.ApplyResources(this.pnlBaseTop, "pnlBaseTop");
            this.pnlBaseTop.Name = "pnlBaseTop";
            // 
            // pnlBaseSubjectBottom
            // 
            this.pnlBaseSubjectBottom.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.pnlBaseSubjectBottom, "pnlBaseSubjectBottom");
            this.pnlBaseSubjectBottom.Name = "pnlBaseSubjectBottom";
            // 
            // pnlBaseSubject
            // 
            this.pnlBaseSubject.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlBaseSubject.Controls.Add(this.picSubject);
            this.pnlBaseSubject.Controls.Add(this.lblSubject);
            resources.ApplyResources(this.pnlBaseSubject, "pnlBaseSubject");
            this.pnlBaseSubject.Name = "pnlBaseSubject";
            this.pnlBaseSubject.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBaseSubject_Paint);
            // 
            // picSubject
            // 
            resources.ApplyResources(this.picSubject, "picSubject");
            this.picSubject.Name = "picSubject";
            this.picSubject.TabStop = false;
            // 
            // lblSubject
            // 
            resources.ApplyResources(this.lblSubject, "lblSubject");
            this.lblSubject.Name = "lblSubject";
            // 
            // fmBaseData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlBaseTop);
            this.Controls.Add(this.BaseDataBindingNavigator);
            this.Name = "fmBaseData";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmBaseData_FormClosing);
            this.Load += new System.EventHandler(this.fmBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataBindingNavigator)).EndInit();
            this.BaseDataBindingNavigator.ResumeLayout(false);
            this.BaseDataBindingNavigator.PerformLayout();
            this.pnlBaseTop.ResumeLayout(false);
            this.pnlBaseSubject.ResumeLayout(false);
            this.pnlBaseSubject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
