using System;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// 對話視窗基底: 確定 / 取消
    /// 子表單在 btnOK 的 Click 中檢查輸入, 檢查不通過時設 CanClose = false, 視窗保持開啟
    /// </summary>
    public partial class fmBaseDialog : Form
    {
        /// <summary>
        /// 按下確定後可否關閉視窗
        /// </summary>
        public bool CanClose { get; set; }

        public fmBaseDialog()
        {
            InitializeComponent();
            CanClose = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // 確定鈕: 子表單的 Click 處理完後才關閉 (在子表單建構之後才掛上)
            btnOK.Click -= new EventHandler(this.btnOK_Click);
            btnOK.Click += new EventHandler(this.btnOK_Click);
            base.OnLoad(e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Mono: 視窗開著時顯示的 MessageBox 以本視窗為 Owner; 關閉後未 Dispose 的對話視窗被回收時,
            // finalizer 解除 Owner 會在已釋放的視窗上重新排版而當掉. 關閉時先解除.
            foreach (Form owned in this.OwnedForms)
            {
                this.RemoveOwnedForm(owned);
            }
            base.OnFormClosed(e);
        }

        private void fmBaseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 確定後檢查不通過: 不關閉
            if (this.DialogResult == DialogResult.OK && !CanClose)
            {
                e.Cancel = true;
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
