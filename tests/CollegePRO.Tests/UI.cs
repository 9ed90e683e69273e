using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using ncSystem;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CollegePRO.Tests
{
    /// <summary>
    /// Runs test code on one UI thread and answers every modal dialog it opens: message boxes
    /// (their text goes to Messages; the answer is the next of Answers, else Yes or OK) and the
    /// program's modal forms (handed to OnDialog, which fills and clicks them).
    /// </summary>
    public static class UI
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static Action<Form> OnDialog;
        static BlockingCollection<Action> work;
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static Exception dialogError;
        static int timeOuts;

        // Mono's ToolStripControlHost takes its ComboBox apart even in its finalizer, so on the
        // finalizer thread while the UI thread works; now and then that breaks the heap and libgdiplus
        // aborts freeing a font there (GdipDeleteFont). This object's finalizer holds that thread
        // until the tests' domain is unloaded, so no finalizer runs while the tests do.
        sealed class HoldFinalizers { ~HoldFinalizers() { exiting.Wait(); } }
        static readonly ManualResetEventSlim exiting = new ManualResetEventSlim();

        static UI() { StartThread(); new HoldFinalizers(); AppDomain.CurrentDomain.DomainUnload += (s, e) => exiting.Set(); }

        // The UI thread: it runs the queued actions, and its timer answers the dialogs they open.
        static void StartThread()
        {
            var queue = work = new BlockingCollection<Action>();
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (var a in queue.GetConsumingEnumerable()) a();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Runs the action on the UI thread with fresh answers; rethrows its exception. An action
        /// that has not finished within a minute fails its test, naming the forms then open, and
        /// the tests after it go on on a new UI thread (after three, they fail at once).
        /// </summary>
        public static void Run(Action action)
        {
            if (timeOuts > 2) throw new TimeoutException("The UI thread timed out three times; no more tests run on it");
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                dialogError = null;
                try { action(); Application.DoEvents(); } catch (Exception ex) { error = ex; }
                finally { error = error ?? dialogError; done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(1)))
            {
                var open = new List<string>();
                foreach (Form f in Application.OpenForms) open.Add(f.GetType().Name + (f.Modal ? " (modal) " : " ") + f.Text);
                timeOuts++;
                StartThread();
                throw new TimeoutException("The UI thread did not finish within a minute; open forms: " + string.Join(", ", open));
            }
            if (error != null) throw new Exception("On the UI thread: " + error.Message, error);
        }

        /// <summary>Clears what an earlier test left: messages, answers, the dialog handler.</summary>
        public static void Reset()
        {
            Messages.Clear(); Answers.Clear(); OnDialog = null;
        }

        static void AnswerDialogs()
        {
            var open = new List<Form>();
            foreach (Form f in Application.OpenForms) open.Add(f);
            foreach (var f in open)
            {
                if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                seen.Add(f);
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : HasButton(f, "Yes") ? DialogResult.Yes : DialogResult.OK;
                }
                else
                {
                    // Posted, not run in the tick: a timer does not tick again while its own tick
                    // runs, so message boxes that the handler opens would never be answered.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { OnDialog?.Invoke(f); } catch (Exception ex) { dialogError = ex; }
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }));
                }
            }
        }

        static bool HasButton(Control c, string text)
        {
            foreach (Control k in c.Controls)
                if ((k is Button && k.Text.Replace("&", "") == text) || HasButton(k, text)) return true;
            return false;
        }

        static MainForm main;

        /// <summary>
        /// Starts the program on a fresh database the way the start-up does here: MainForm's
        /// checks end in "Not authorised" (answered), then the steps InitCollege runs after them,
        /// and secLevel as Login sets it. Forms left open by an earlier test are closed first.
        /// </summary>
        public static MainForm StartMain(int level)
        {
            Run(() =>
            {
                var open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                if (main != null) open.Add(main);
                // Only clean-up: a grid's handler may fail while its form is taken apart. Forms of
                // a UI thread given up after a time-out are left to it.
                foreach (var f in open) try { if (!f.InvokeRequired) f.Dispose(); } catch (Exception) { }
            });
            Reset();
            File.Delete(MainForm.galvolioFolder + MainForm.AppName + "\\" + MainForm.AppName + ".dat");
            TestDb.Fresh(Gen.GetCurrDir() + MainForm.AppName + ".accdb");
            Run(() =>
            {
                main = new MainForm();
                Call(main, "InitGrids");
                Call(main, "Fill_Companies", "select * from Companies order by cName");
                Call(main, "Fill_Students", "Select * from Students where Surname like 'A%' order by Surname, Init");
                Call(main, "listDeptExams");
                Call(main, "loadExams");
                MainForm.secLevel = level;
                Get<ToolStripMenuItem>(main, "mnuGALVOLIO").Visible = level == 4;
                typeof(MainForm).GetField("formLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, true);
                MainForm.smsTableExists = DB.DBTableOK("SMS_Logs");
                Get<Control>(main, "txtPayment").Text = MainForm.jLocal[7];
                Call(main, "LoadPrices");
                main.Show();
            });
            return main;
        }

        /// <summary>
        /// StartMain with one student (Acc 5, Sipho Adams) who has one invoice (ID 3) in block
        /// 202406, listed in the students grid.
        /// </summary>
        public static MainForm StartWithStudent(int level)
        {
            var main = StartMain(level);
            Exec("Insert into Students(ID, IDNo, Title, SName, Init, Surname, CallName, Bdate, Email, Lang, Race, SNo, PostalCode, Apprentice, TelW, TelH, Cell, Fax, sAddress, Comment, Gender) " +
                 "Values(5, '9001015009087', 'Mr', 'Sipho', 'S', 'Adams', 'Sipho', #01 Jan 1990#, 'sipho@college.example', 'E', 'B', '0000000050001', '2000', '4', '.', '.', '082 111 2222', '.', '1 Main Road', '', 'M')");
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(3, 5, 'Block 202406', #01 Jun 2024#, False, '202406')");
            Run(() => Call(main, "Fill_Students", "Select * from Students where Surname like 'A%' order by Surname, Init"));
            return main;
        }

        /// <summary>The first column of the first row the query gives, or null.</summary>
        public static string Q(string sql)
        {
            var r = DB.DBView(sql, MainForm.jMainDB);
            return r.Read() ? r[0].ToString() : null;
        }

        public static void Exec(string sql) => Xunit.Assert.Equal("", DB.DBExec(sql));

        /// <summary>Types text into a control of a form (found by name, at any depth).</summary>
        public static void Set(Form f, string name, string text) => f.Controls.Find(name, true)[0].Text = text;

        /// <summary>Clicks a button of a form (inside a dialog handler or Run).</summary>
        public static void Press(Form f, string name) => ((Button)f.Controls.Find(name, true)[0]).PerformClick();

        /// <summary>Clicks a menu item or tool strip button of a form, on the UI thread.</summary>
        public static void Click(Form f, string item) => Run(() => Get<ToolStripItem>(f, item).PerformClick());

        /// <summary>Runs a form's event handler on the UI thread, for controls a test cannot click.</summary>
        public static void Handler(Form f, string name) => Run(() => Call(f, name, null, EventArgs.Empty));

        /// <summary>A left click at the middle of a grid cell, scrolled into view (on the UI thread).</summary>
        public static MouseEventArgs At(DataGridView g, int col, int row)
        {
            var r = g.GetCellDisplayRectangle(col, row, false);
            if (r.Width == 0) { g.FirstDisplayedScrollingColumnIndex = col; r = g.GetCellDisplayRectangle(col, row, false); }
            return new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
        }

        /// <summary>
        /// Clicks a grid cell with the left button as the mouse does: the grid's own mouse down and
        /// up (which select the row) and its click events.
        /// </summary>
        public static void ClickCell(DataGridView g, int col, int row) => Run(() =>
        {
            var e = At(g, col, row);
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
                Call(g, m, m == "OnClick" ? EventArgs.Empty : e);
        });

        /// <summary>Answers an InputBox or Password prompt: types the text, if any, and returns OK.</summary>
        public static void Answer(Form f, string text = null)
        {
            if (text != null)
                foreach (var t in f.Controls.Find("txtInput", true).Concat(f.Controls.Find("txtPassword", true))) t.Text = text;
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The message delivered to a local mailbox (/home/box/Maildir) since the time given that
        /// matches, waiting up to ten seconds for it; null if none came.
        /// </summary>
        public static MimeKit.MimeMessage Received(string box, DateTime since, Func<MimeKit.MimeMessage, bool> match)
        {
            for (int t = 0; t < 50; t++, Thread.Sleep(200))
                foreach (var file in Directory.GetFiles("/home/" + box + "/Maildir/new").Concat(Directory.GetFiles("/home/" + box + "/Maildir/cur")))
                {
                    try
                    {
                        if (File.GetLastWriteTimeUtc(file) < since) continue;
                        var m = MimeKit.MimeMessage.Load(file);
                        if (match(m)) return m;
                    }
                    catch (IOException) { }
                }
            return null;
        }

        /// <summary>Calls a private method of the program.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var m = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Reads a private field of the program (a control, mostly).</summary>
        public static T Get<T>(object target, string field)
        {
            var type = target as Type ?? target.GetType();
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(target is Type ? null : target);
        }
    }
}
