using System;
using System.IO;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Data maintenance settings: the hourly backup switch kept in the settings (.dat) file
    /// (slot 4 = "BACKUP", read by MainForm.myTimer_Tick) and a backup of the database now, into
    /// the same folder the hourly backup uses (c:\AppName\Backup\).
    /// </summary>
    public partial class frmMaintenance : Form
    {
        private string sDB;          // database file
        private string[] sSettings;  // the settings array (MainForm.jLocal), shared
        private string sSep;         // separator in the backup file names
        private string sBackupFolder;

        public frmMaintenance(string lDB, string lDir, string[] lSettings, string lSep)
        {
            InitializeComponent();
            sDB = lDB;
            sSettings = lSettings;
            sSep = lSep;
            // the folder of the hourly backup, written with this system's separator (Mono reads a
            // backslash as part of a name in some calls and as a separator in others)
            sBackupFolder = ("c:\\" + MainForm.AppName + "\\Backup\\").Replace('\\', Path.DirectorySeparatorChar);
            chkBackup.Checked = sSettings[4] == "BACKUP";
            lblDB.Text = "Database: " + sDB;
            lblFolder.Text = "Backup folder: " + sBackupFolder;
            loadBackups();
        }

        #region User Functions

        private void loadBackups()
        {
            lBackups.Items.Clear();
            if (!Directory.Exists(sBackupFolder)) return;
            string[] files = Directory.GetFiles(sBackupFolder, MainForm.AppName + sSep + "*.accdb");
            Array.Sort(files);
            Array.Reverse(files);
            foreach (string f in files) lBackups.Items.Add(Path.GetFileName(f));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (chkBackup.Checked) sSettings[4] = "BACKUP"; else sSettings[4] = "0";
            try
            {
                File.WriteAllLines(MainForm.jDAT, sSettings);
                MessageBox.Show("Settings saved", "FINISH");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }

        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(sBackupFolder))
            {
                Directory.CreateDirectory(sBackupFolder);
                if (!Directory.Exists(sBackupFolder))
                {
                    MessageBox.Show("Cannot create folder: " + sBackupFolder, "Contact your Administrator");
                    return;
                }
            }
            this.Cursor = Cursors.WaitCursor;
            string ret = DB.DB_Backup(sDB, sBackupFolder, MainForm.AppName);
            this.Cursor = Cursors.Default;
            if (ret != "")
                MessageBox.Show(ret, "Backup Error");
            else
            {
                loadBackups();
                MessageBox.Show("Database backup saved in " + sBackupFolder, "FINISH");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
