using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// The college's files on the vendor cloud: the FTP folder named after the college prefix,
    /// under the FTP address and login Gen holds (Gen.mystats[2], [6], [7]). Lists the files,
    /// downloads the selected one and uploads a copy of the database.
    /// </summary>
    public partial class frmCloud : Form
    {
        private string sFolder;   // remote folder of the college: <prefix>/

        public frmCloud(string lPrefix)
        {
            InitializeComponent();
            sFolder = lPrefix + "/";
            lblCloud.Text = "Cloud folder: " + Gen.mystats[2] + sFolder;
            txtLocalFolder.Text = MainForm.tempFolder;
            // without a prefix (College Details) there is no folder of the college to work in
            if (lPrefix.Trim() == "")
            {
                lblStatus.Text = "No college prefix in the College Details";
                btnRefresh.Enabled = btnDownload.Enabled = btnUpload.Enabled = false;
                return;
            }
            loadCloudFiles();
        }

        #region User Functions

        private FtpWebRequest ftpRequest(string lFile, string lMethod)
        {
            FtpWebRequest xWebRequest = (FtpWebRequest)WebRequest.Create(Gen.mystats[2] + sFolder + lFile);
            xWebRequest.Method = lMethod;
            xWebRequest.Credentials = new NetworkCredential(Gen.mystats[6], Gen.mystats[7]);
            return xWebRequest;
        }

        private void loadCloudFiles()
        {
            lFiles.Items.Clear();
            this.Cursor = Cursors.WaitCursor;
            try
            {
                FtpWebResponse xFtp = (FtpWebResponse)ftpRequest("", WebRequestMethods.Ftp.ListDirectory).GetResponse();
                StreamReader xReader = new StreamReader(xFtp.GetResponseStream());
                string[] statements1 = Regex.Split(xReader.ReadToEnd(), "\r?\n");
                xReader.Close();
                xFtp.Close();
                List<string> srtUpd = new List<string>();
                foreach (string s in statements1)
                    if (s.Trim() != "") srtUpd.Add(Path.GetFileName(s.Trim()));
                srtUpd.Sort();
                srtUpd.Reverse();
                foreach (string s in srtUpd) lFiles.Items.Add(s);
                if (lFiles.Items.Count > 0) lFiles.SelectedIndex = 0;
                lblStatus.Text = lFiles.Items.Count + " files";
            }
            catch (Exception ex)
            {
                // no folder for the college yet, or no connection
                lblStatus.Text = ex.Message;
            }
            this.Cursor = Cursors.Default;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            loadCloudFiles();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (lFiles.SelectedIndex == -1)
            {
                MessageBox.Show("Nothing selected?", "Invalid selection");
                return;
            }
            string localFolder = txtLocalFolder.Text;
            if (!localFolder.EndsWith("\\") && !localFolder.EndsWith("/")) localFolder += "\\";
            this.Cursor = Cursors.WaitCursor;
            bool xx = Gen.DownloadFTPFile(lFiles.Text, sFolder, localFolder, true, null);
            this.Cursor = Cursors.Default;
            if (xx)
                MessageBox.Show("Downloaded to " + localFolder + lFiles.Text, "FINISH");
            else
                MessageBox.Show("Error while downloading file", "Contact your system administrator");
        }

        /// <summary>
        /// Uploads a copy of the database as AppName_yyyyMMdd_HHmm.accdb (the backup name) into the
        /// college's cloud folder, making the folder first when it is not there.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string sName = MainForm.AppName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".accdb";
            string sCopy = MainForm.tempFolder + sName;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                File.Copy(MainForm.jMainDB, sCopy, true);
                try
                {
                    ((FtpWebResponse)ftpRequest("", WebRequestMethods.Ftp.MakeDirectory).GetResponse()).Close();
                }
                catch (WebException)
                {
                    // the folder is there already
                }
                FtpWebRequest req = ftpRequest(sName, WebRequestMethods.Ftp.UploadFile);
                req.UseBinary = true;
                byte[] data = File.ReadAllBytes(sCopy);
                Stream s = req.GetRequestStream();
                s.Write(data, 0, data.Length);
                s.Close();
                ((FtpWebResponse)req.GetResponse()).Close();
                File.Delete(sCopy);
                this.Cursor = Cursors.Default;
                loadCloudFiles();
                MessageBox.Show("Database uploaded as " + sName, "FINISH");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Upload Error");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
