/*
 * Each test starts the program on a fresh database through UI.StartMain, drives its private
 * methods and handlers through UI.Call, and reads the outcome from UI.Messages, the settings file
 * at MainForm.jDAT and the database through Query. StartMain clears Messages, so each assertion
 * sees only the start or action made after it. The licence test points the assembly's config at an
 * unreachable ping address for one start and writes the original text back in a finally block, so
 * a failing start cannot leave later tests offline.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace CollegePRO.Tests
{
    // The online services (stubs/services, started by scripts/services.sh): the licence path of
    // the start-up, the authorization code, the SMS credit check and the DHET files on FTP.
    public class ServicesTests
    {
        /// <summary>
        /// Passes the stored D9 column through Gen.Encrypt2Text so the test can compare it with a
        /// readable date.
        /// </summary>
        static string D9() => Gen.Encrypt2Text(Query("select D9 from CollegeDetails where ID = 1"));

        /// <summary>
        /// Returns the first column of the first row as text, or null when the query gives no rows.
        /// </summary>
        static string Query(string sql)
        {
            var r = DB.DBView(sql, MainForm.jMainDB);
            return r.Read() ? r[0].ToString() : null;
        }

        [Fact]
        public void StartUpLicenceIsRefusedOnlineAndStaleOffline()
        {
            UI.StartMain(1);
            Assert.Contains(UI.Messages, m => m.Contains("is not live on this service"));
            Assert.Contains("Not authorised", UI.Messages);
            // The tenth settings line (index 9) is asserted to hold the same value after a refused
            // code in CheckCodeRefusesAWrongCode.
            Assert.Equal("01 Jan 1980", D9());
            Assert.Equal("1C2F3A", File.ReadAllLines(MainForm.jDAT)[9]);

            // Offline the licence rests on the D9 date, which nothing shipped holds.
            string cfg = typeof(Gen).Assembly.Location + ".config", online = File.ReadAllText(cfg);
            // Port 9 on the loopback address makes the online check fail, so the second start
            // takes the offline branch; the finally block restores the config even if StartMain
            // throws.
            File.WriteAllText(cfg, online.Replace("127.0.0.1:8089/ping", "127.0.0.1:9/"));
            try { UI.StartMain(1); }
            finally { File.WriteAllText(cfg, online); }
            Assert.Contains("Your system has gone stale. Connect to Internet please", UI.Messages);
            // This second StartMain has cleared the messages of the first, so the online refusal
            // must not recur offline.
            Assert.DoesNotContain(UI.Messages, m => m.Contains("is not live on this service"));
        }

        [Fact]
        public void CheckCodeRefusesAWrongCode()
        {
            var main = UI.StartMain(1);
            // Types the all-zero code into every txtInput of the prompt CheckCode opens and
            // confirms it with OK.
            UI.OnDialog = f =>
            {
                foreach (var t in f.Controls.Find("txtInput", true)) t.Text = "000000";
                f.DialogResult = DialogResult.OK;
            };
            // Starts as true so the assertion below proves CheckCode returned false rather than
            // leaving it unset.
            bool ok = true;
            UI.Run(() => ok = (bool)UI.Call(main, "CheckCode"));
            Assert.False(ok);
            Assert.Contains("Invalid code", UI.Messages);
            Assert.Equal("1C2F3A", File.ReadAllLines(MainForm.jDAT)[9]);
        }

        [Fact]
        public void SmsSendIsRefusedBeyondTheBalanceOrWithWrongCredentials()
        {
            UI.StartMain(2);
            UI.Run(() =>
            {
                var f = new frmReporting();
                f.Show();
                var gP = UI.Get<DataGridView>(f, "gP");
                // Eight columns and four selected rows ask for four messages, one more than the
                // three credits of that account.
                gP.ColumnCount = 8; gP.RowCount = 4;
                gP.SelectAll();
                MainForm.jData[2] = "college-sms"; MainForm.jData[3] = "sms-pass";   // 3 credits in sms-accounts.json
                UI.Call(f, "btnSendSMS_Click", null, EventArgs.Empty);
                // The second send selects one row with a wrong password; the expected message
                // shows it is refused with the same credits message for one message.
                gP.ClearSelection(); gP.Rows[0].Selected = true;
                MainForm.jData[3] = "wrong";
                UI.Call(f, "btnSendSMS_Click", null, EventArgs.Empty);
            });
            Assert.Contains("Not enough SMS credits to send these 4 messages. Please load credits first", UI.Messages);
            Assert.Contains("Not enough SMS credits to send these 1 messages. Please load credits first", UI.Messages);
        }

        [Fact]
        public void ImportDhetOfferingsFromTheCloud()
        {
            UI.StartMain(2);
            frmDepartment f = null;
            UI.Run(() =>
            {
                f = new frmDepartment();
                f.Show();
                UI.Call(f, "btnSelectCloudOfferingFile_Click", null, EventArgs.Empty);
                var list = UI.Get<ListBox>(f, "lCloudEntries");
                // The cloud listing must hold exactly the one offerings file.
                Assert.Equal(new[] { "202406H_OFF.TXT" }, list.Items.OfType<string>());
                UI.Call(f, "lCloudEntries_DoubleClick", null, EventArgs.Empty);
                UI.Get<Button>(f, "btnOfferringsCheck").PerformClick();
                UI.Get<Button>(f, "btnOfferringsImport").PerformClick();
            });
            // Double-clicking the entry downloads it into MainForm.tempFolder, whose path the
            // label then shows.
            Assert.Equal(MainForm.tempFolder + "202406H_OFF.TXT", UI.Get<Label>(f, "lblOfferringsFN").Text);
            Assert.Contains("Added 2 subjects with 0 errors", UI.Messages);
            // Both imported subjects carry the Business field of study and the block from the file
            // name.
            Assert.Equal("2", Query("select count(*) from dSubjects where Future3 = 'Business' and ExDate = '202406'"));
            Assert.Equal("06 Jun 2024 13:00:00", Query("select Future1 from dSubjects where SubjectNo = '4090034014'"));
        }
    }
}
