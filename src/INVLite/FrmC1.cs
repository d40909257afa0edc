/*
 * Dialog that edits a percentage string for discount or markup rows. The caller sets RefToForm,
 * loading shows it selected in the text box, and OK stores the trimmed text back.
 */
using System;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// 三聯單表格 C1(折扣) / D1(加成) 列的百分比輸入
    /// RefToForm: 百分比, 多段以逗號分隔 (例: 10,5); 空白表示不設定
    /// </summary>
    public partial class FrmC1 : fmBaseDialog
    {
        public string RefToForm { get; set; }

        public FrmC1()
        {
            InitializeComponent();
            RefToForm = "";
        }

        private void FrmC1_Load(object sender, EventArgs e)
        {
            txtPercent.Text = RefToForm;
        }

        private void FrmC1_Shown(object sender, EventArgs e)
        {
            txtPercent.Focus();
            txtPercent.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs only on OK; closing any other way leaves the value that was passed in.
            RefToForm = txtPercent.Text.Trim();
        }
    }
}
