/*
 * Lets the signed-in user change their own password. The login name is shown on load and the caret
 * starts in the old-password box. On OK, the old password must match the stored user record and
 * the new password must match its confirmation. The record is then saved with the database time
 * and the user as the updater.
 */
using System;
using System.Windows.Forms;
using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;

namespace INVLite
{
    /// <summary>
    /// 變更密碼: 登入的使用者輸入舊密碼與新密碼 (users.passw)
    /// </summary>
    public partial class frmPWChange : fmBaseDialog
    {
        EEFunction EEF = new EEFunction();

        public frmPWChange()
        {
            InitializeComponent();
        }

        private void frmPWChange_Load(object sender, EventArgs e)
        {
            txtLoginName.Text = UserInfo.LoginAccount;
        }

        private void frmPWChange_Shown(object sender, EventArgs e)
        {
            txtOldPassword.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // CanClose starts false, so a wrong old password, a mismatch or an exception leaves it
            // false. Only a completed save sets it true.
            CanClose = false;
            try
            {
                userBLL userbll = new userBLL();
                user u = userbll.GetuserByusercode(UserInfo.LoginUserCode);

                // A missing user record counts as a wrong old password. A null stored password
                // compares as "", so an empty old-password box matches it.
                if (u == null || (u.passw ?? "") != txtOldPassword.Text)
                {
                    MessageBox.Show("舊密碼錯誤！", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtOldPassword.Focus();
                    return;
                }
                if (txtNewPassword.Text != txtConfirmPassword.Text)
                {
                    MessageBox.Show("新密碼與確認新密碼不一致！", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtConfirmPassword.Focus();
                    return;
                }

                u.passw = txtNewPassword.Text;
                u.updatedby = UserInfo.LoginUserCode;
                // The timestamp comes from the database through EEF.GetDateTimeFromDB, not from
                // this machine's clock.
                u.updated = EEF.GetDateTimeFromDB();
                userbll.Updateuser(u);

                MessageBox.Show("密碼已變更。", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                CanClose = true;
            }
            catch (Exception ex)
            {
                // Any failure, including one in Updateuser, is passed to EEF.TryCatch with this
                // form's name, and CanClose stays false.
                EEF.TryCatch(ex, this.Name);
            }
        }
    }
}
