/*
 * Runs the sign-in dialog. On load it reads the default admin account setting; if that read fails
 * it hides Sign In and stops. Otherwise it makes sure the admin user exists, fills in missing
 * permission rows, appends the version to the title and pre-fills the last login name. Sign In
 * looks the name and password up in the users table and logs the attempt. For an active account it
 * publishes the user's identity through fmMain's static fields and saves the name as the latest
 * user.
 */
#region 模組引用
using Eisk.DataAccessLayer;
using Eisk.BusinessLogicLayer;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ADODB;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Data.Entity;
#endregion

namespace INVLite
{
    public partial class fmLogin : fmBaseDialog
    {

        // ==========資料屬性宣告==========
        string strcnn = System.Configuration.ConfigurationManager.ConnectionStrings["db"].ConnectionString;
        System.Data.DataSet DS = new System.Data.DataSet();
        /// <summary>
        /// Replaced with a fresh table on each Sign In click, so it holds only the result of the
        /// latest lookup.
        /// </summary>
        System.Data.DataTable DT = new System.Data.DataTable();
        EEFunction EEF = new EEFunction();
        /// <summary>
        /// Supplies the connection, connection string and recordset that EEF.rstOpen uses and fills
        /// for the login query.
        /// </summary>
        DBInfo db = new DBInfo();

        public fmLogin()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// If reading the DFAdminAccount setting throws, Sign In is hidden for the life of the
        /// form, so only Exit works. The second block makes it visible only after every setup step
        /// in it has finished without throwing.
        /// </summary>
        private void fmLogin_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Text = SystemInfo.SystemName;
                using (var dbContext = new DatabaseContext())
                {
                    var g = new apsettingBLL();
                    string DFAdminAccount = g.GetItemBysettingname("DFAdminAccount").settingvalue;
                }
            }
            catch (System.Exception ex)
            {
                btnOK.Visible = false;
                return;
            }
            try
            {
                // Order matters: the admin account must exist before SyncUserAuthority, whose
                // final update grants full rights by looking up that account's usercode. Each
                // method catches its own errors, so Load carries on.
                SyncAdminUsers();
                SyncUserAuthority();
                this.Text = this.Text + String.Format(" v{0}", new CheckNew().AssemblyVersion.Version);
                EEF.DoRenewUsingData();
                string LatestUser = System.Configuration.ConfigurationManager.AppSettings["LatestUser"];
                // An empty or absent LatestUser setting falls back to ADMIN, so the name box is
                // filled whenever this point is reached.
                if (LatestUser != null && LatestUser != "")
                {
                    this.txtLoginName.Text = LatestUser;
                }
                else
                {
                    txtLoginName.Text = "ADMIN";
                }
                btnOK.Visible = true;
            }
            catch (System.Exception ex)
            {
                EEF.TryCatch(ex, "");
            }

        }

        /// <summary>
        /// CanClose starts false and becomes true only for an active account, so a failed or
        /// stopped login leaves it false.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            CanClose = false;
            using (var dbContext = new DatabaseContext())
            {
                string strSQL = "";
                strSQL = "select usercode,loginname,name,stopuse ";
                strSQL += " from users  ";
                // Single quotes in the typed text are doubled so the values stay inside the SQL
                // string literals, e.g. O'NEIL becomes O''NEIL.
                strSQL = strSQL + " where loginname = '" + this.txtLoginName.Text.Replace("'", "''") + "'";
                strSQL = strSQL + " and passw = '" + this.txtPasswordCode.Text.Replace("'", "''") + "' ";

                EEF.rstOpen(strSQL, this.db.Cnn, db.strcnn, ref this.db.rst);
                DT = new System.Data.DataTable(); DT.Load(this.db.rst);   // 先讀完, 放開 SQLite 的讀取鎖, DoSysLog 才寫得進 syslog
                DbDataReader reader = DT.CreateDataReader();

                // No matching row means the name or password is wrong; the failure is logged under
                // the typed name before the message is shown.
                if (!(reader.HasRows))
                {
                    EEF.DoSysLog(txtLoginName.Text, "Login", "", "", "Fail: Login Name or Password Error.");
                    MessageBox.Show("Login Name or Password Error！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fmMain.FPowerCheck = false;
                }
                else
                {
                    while (reader.Read())
                    {
                        // Column 3 is stopuse. The account counts as active only when its text,
                        // trimmed and lowercased, is exactly "false", e.g. "False " passes, while
                        // any other value is handled as stopped.
                        if (reader[3].ToString().TrimEnd().ToLower() == "false")
                        {
                            EEF.DoSysLog(txtLoginName.Text, "Login", "", "", "");
                            fmMain.FPowerCheck = true;
                            fmMain.FUserCode = int.Parse(reader[0].ToString().TrimEnd());
                            fmMain.FUserLogin = reader[1].ToString().TrimEnd();
                            fmMain.FUserName = reader[2].ToString().TrimEnd();
                            fmMain.FLoginPID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

                            // LatestUser is removed before Add so the key holds only this login
                            // name. RefreshSection drops the cached appSettings so a later
                            // AppSettings read in this process sees the saved value.
                            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                            config.AppSettings.Settings.Remove("LatestUser");
                            config.AppSettings.Settings.Add("LatestUser", fmMain.FUserLogin);
                            config.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");

                            CanClose = true;
                        }
                        else
                        {
                            EEF.DoSysLog(txtLoginName.Text, "Login", "", "", "Fail: Login account is StopUse.");
                            MessageBox.Show("Login Name StopUse！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            fmMain.FPowerCheck = false;
                        }

                    }

                }
                reader.Close();
            }
        }


        /// <summary>
        /// Load pre-fills the name unless its setup failed early, so focus usually goes to the
        /// password box.
        /// </summary>
        private void fmLogin_Shown(System.Object sender, System.EventArgs e)
        {
            if (this.txtLoginName.Text != "")
            {
                this.txtPasswordCode.Focus();
            }
            else
            {
                this.txtLoginName.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fmLogin_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Creates the account named by DFAdminAccount, with DFAdminPW as its password, only when
        /// no user has that login name. One batch inserts the user with usertype 9 and stopuse 0,
        /// clears authority rows tied to that name, then grants it every flag set to 1 for each
        /// program. Errors are shown and swallowed.
        /// </summary>
        private void SyncAdminUsers()
        {
            try
            {
                using (var dbContext = new DatabaseContext())
                {
                    var g = new apsettingBLL();
                    string DFAdminAccount = g.GetItemBysettingname("DFAdminAccount").settingvalue;
                    string DFAdminPW = g.GetItemBysettingname("DFAdminPW").settingvalue;

                    if (dbContext.users.Where(E => E.loginname == @DFAdminAccount)
                        .Select(E => new { E.usercode, E.loginname }).FirstOrDefault() == null)
                    {
                        string strsql = "";
                        string strupd = "";
                        // The time comes from GetDateTimeFromDB rather than the local clock, and
                        // the same text stamps both the user row and its authority rows.
                        strupd = EEF.GetDateTimeFromDB().ToString("yyyy-MM-dd HH:mm:ss.fff");   // 資料庫的日期格式
                        strsql += "insert into users(loginname, name, dept, position, passw, usertype, stopuse, updatedby, updated) ";
                        strsql += " values('" + DFAdminAccount + "','" + DFAdminAccount +
                          "','','','" + DFAdminPW + "','9','0','0','" + strupd + "'); ";

                        strsql += "delete from userauthority where usercode = (select usercode from users where loginname = '" +
                          DFAdminAccount + "'); ";

                        strsql += "insert into userauthority (usercode, programid, ";
                        strsql += "runflag, appendflag, editflag, deleteflag, reportflag, updatedby, updated, remark )  ";
                        strsql += " select b.usercode,a.id as programid, ";
                        strsql += " 1 as runflag, 1 as appendflag, 1 as editflag, 1 as deleteflag, 1 as reportflag,";
                        strsql += " '0' as updatedby, '" + strupd + "' as updated,'create by Login' as remark ";
                        // The cross join of programs and users is narrowed to the admin's
                        // usercode, giving one row per program.
                        strsql += " from programs a, users  b";
                        strsql += " where usercode = (select usercode from users where loginname = '" + DFAdminAccount + "')";
                        strsql += " order by a.id ; ";
                        dbContext.ExecuteStoreCommand(strsql);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Sync AdminUsers Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Adds a row with all flags 0 for each program and user pair that has none, then sets
        /// every flag to 1 on the admin account's rows. Pairs are matched as the text id-usercode,
        /// e.g. program 12 and user 3 give 12-3. The update runs after the insert so rows just
        /// added for the admin are raised too.
        /// </summary>
        private void SyncUserAuthority()
        {
            try
            {
                var g = new apsettingBLL();
                string DFAdminAccount = g.GetItemBysettingname("DFAdminAccount").settingvalue;

                string strsql = "";
                string strupd = "";
                strupd = EEF.GetDateTimeFromDB().ToString("yyyy-MM-dd HH:mm:ss.fff");   // 資料庫的日期格式
                strsql += "insert into userauthority (usercode, programid, ";
                strsql += "runflag, appendflag, editflag, deleteflag, reportflag, updatedby, updated, remark )  ";
                strsql += " select b.usercode,a.id as programid, ";
                strsql += " '0' as runflag, '0' as appendflag, '0' as editflag, '0' as deleteflag, '0' as reportflag,";
                strsql += " '0' as updatedby, '" + strupd + "' as updated,'create by Login' as remark ";
                strsql += " from programs a, users  b";
                strsql += " where  (a.id||'-'||b.usercode)";
                strsql += " not in (select programid||'-'||usercode from userauthority)";
                strsql += " order by a.id,b.usercode;";
                strsql += " update userauthority set runflag = 1,appendflag = 1,editflag = 1,deleteflag = 1,reportflag = 1";
                strsql += " where usercode = (select usercode from users where loginname = '" + DFAdminAccount + "'); ";
                using (var dbContext = new DatabaseContext()) dbContext.ExecuteStoreCommand(strsql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Sync UserAuthority Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
