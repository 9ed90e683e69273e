/*
 * Drives MainForm's start-up login, File › Login and About dialogs with a handler that types a
 * password and presses OK. It then reads back the static MainForm.secLevel that a login sets, or
 * the text the About dialog shows.
 */
using System.Windows.Forms;
using Xunit;

namespace CollegePRO.Tests
{
    // The start-up's login (frmSplash), File › Login (Password) and Help › About.
    public class MainFormTests
    {
        /// <summary>
        /// Finds each control by name anywhere inside the form, nested containers included, and
        /// uses the first match. A form without txtPassword or btnOK makes the index throw. It can
        /// be called more than once on one open dialog.
        /// </summary>
        static void Type(Form f, string password)
        {
            f.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
        }

        [Fact]
        public void StartUpLoginRefusesAWrongPasswordThenGivesTheLevel()
        {
            var main = UI.StartMain(1);
            // Both tries go to the same dialog. The wrong one must raise the refusal message and
            // leave the dialog open, so the level-2 password from jPWD[2] still gets through.
            UI.OnDialog = f => { Type(f, "wrong"); Type(f, MainForm.jPWD[2]); };
            UI.Run(() => UI.Call(main, "Login"));
            Assert.Contains("Invalid Password. Contact your administrator", UI.Messages);
            Assert.Equal(2, MainForm.secLevel);
        }

        [Fact]
        public void FileLoginSetsEachLevelAndKeepsItOnAWrongPassword()
        {
            var main = UI.StartMain(1);
            for (int level = 1; level <= 3; level++)
            {
                // The jPWD index is the level that password grants, so jPWD[3] should leave
                // secLevel at 3.
                string password = MainForm.jPWD[level];
                UI.OnDialog = f => Type(f, password);
                UI.Run(() => UI.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").PerformClick());
                Assert.Equal(level, MainForm.secLevel);
            }
            UI.OnDialog = f => Type(f, "wrong");
            UI.Run(() => UI.Get<ToolStripMenuItem>(main, "loginToolStripMenuItem").PerformClick());
            Assert.Contains("Invalid Password. Contact your administrator", UI.Messages);
            // The refused login keeps the level 3 left by the last loop pass.
            Assert.Equal(3, MainForm.secLevel);
        }

        [Fact]
        public void AboutShowsTheCollege()
        {
            var main = UI.StartMain(1);
            string shown = null;
            UI.OnDialog = f => shown = f.Controls.Find("lblCompanyName", true)[0].Text;
            UI.Run(() => UI.Get<ToolStripMenuItem>(main, "mnuAbout").PerformClick());
            Assert.Contains(MainForm.xCompany, shown);
        }
    }
}
