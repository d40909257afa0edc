/*
 * Installer hook that runs after the standard install and writes install-folder paths into the
 * application's .config file. It points four connection strings at the SQLite database files in
 * that folder, sets AutoBackupFolder to that folder and turns on UseDemoData. If a production
 * database file already exists there, it copies that file to a date-stamped backup. Any failure is
 * shown in a message box and not rethrown.
 */
using System;
using System.Collections;
using System.Configuration;

using System.ComponentModel;
using System.Configuration.Install;
using System.Windows.Forms;

namespace INVLite
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;

        public Installer()
        {
            InitializeComponent();
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Get the value of the targetdir custom argument
            String targetDir = (Context != null) ? Context.Parameters["targetdir"] : System.IO.Path.GetDirectoryName(GetType().Assembly.Location) + "/"; // Mono 的 installutil 不設 Context, 不傳 /targetdir=: 取本程式所在目錄
            // targetDir is joined to the executable name with no separator added, so it must
            // already end in a path separator.
            string AppExeFile = string.Format(@"{0}TripleLite.exe", targetDir);
            try
            {
                System.IO.FileInfo TargetExeFile = new System.IO.FileInfo(AppExeFile);
                // Removing the file name from the full path leaves the folder with its trailing
                // separator, for example "C:\App\X.exe" becomes "C:\App\". Every database path
                // below is built on this folder.
                string AppFolder = TargetExeFile.FullName.Replace(TargetExeFile.Name, string.Empty);
                // Opens the .config file that belongs to that executable. The changes are written
                // only by the Save call below.
                Configuration localConfiguration = ConfigurationManager.OpenExeConfiguration(AppExeFile);

                //point the database connections to the installation folder
                localConfiguration.ConnectionStrings.ConnectionStrings["DatabaseContext"].ConnectionString = @"metadata=res://*/App_Logic.Entity Model.DatabaseContext.csdl|res://*/App_Logic.Entity Model.DatabaseContext.ssdl|res://*/App_Logic.Entity Model.DatabaseContext.msl;provider=System.Data.SQLite;provider connection string=""data source=" + AppFolder + "INVLiteDataDemo.db\"";
                // "db" and "DemoDB" point at the demo database, and "ProductionDB" at the
                // production file.
                localConfiguration.ConnectionStrings.ConnectionStrings["db"].ConnectionString = "data source=" + AppFolder + "INVLiteDataDemo.db";

                localConfiguration.ConnectionStrings.ConnectionStrings["ProductionDB"].ConnectionString = "data source=" + AppFolder + "INVLiteData.db";
                localConfiguration.ConnectionStrings.ConnectionStrings["DemoDB"].ConnectionString = "data source=" + AppFolder + "INVLiteDataDemo.db";

                SetAppSetting(localConfiguration, "AutoBackupFolder", AppFolder);
                SetAppSetting(localConfiguration, "UseDemoData", "True");

                localConfiguration.Save();

                // The copy's name ends in the current date as yyyy-MM-dd. Overwrite is true, so a
                // second install on the same day replaces that day's backup.
                if (System.IO.File.Exists(AppFolder + "INVLiteData.db") == true)
                {
                    //Backup to Install Database
                    string Date;
                    Date = DateTime.Now.Date.ToString("yyyy-MM-dd");

                    System.IO.File.Copy(AppFolder + "INVLiteData.db", AppFolder + "INVLiteDataInstallBK" + Date + ".db", true);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the install still counts as successful even
                // if the .config was never saved.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets an appSettings key in the given configuration. An existing element gets the new
        /// value, is removed and re-added, and is assigned the value again; a missing key is added.
        /// It always returns true, and nothing is saved until the caller calls Save.
        /// </summary>
        public bool SetAppSetting(Configuration config, string key, string value)
        {
            var element = config.AppSettings.Settings[key];
            if (element != null)
            {
                element.Value = value;
                config.AppSettings.Settings.Remove(key);
                config.AppSettings.Settings.Add(element);
                config.AppSettings.Settings[key].Value = value;
            }
            else
                config.AppSettings.Settings.Add(key, value);

            return true;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base
        /// installer clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
