/*
 * Splash form that, on load, shows the system name and the executing assembly's version with a
 * leading v.
 */
using System;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// 啟動畫面: 系統名稱與版本 (主畫面載入時顯示)
    /// </summary>
    public partial class fmSplash : Form
    {
        public fmSplash()
        {
            InitializeComponent();
        }

        private void fmSplash_Load(object sender, EventArgs e)
        {
            lblSystemName.Text = SystemInfo.SystemName;
            lblVersion.Text = String.Format("v{0}", new CheckNew().AssemblyVersion.Version);
        }
    }
}
