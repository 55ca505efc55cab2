/*
 * Drives the main window through its private fields and methods by reflection, with one test per
 * job: starting up, adding, clearing, shredding, settings and the web links. The constructor gives
 * each test its own temp directory and a shown frmMain, and Dispose removes both. A modal dialog
 * blocks the call that opened it, so Answer runs a WinForms timer whose ticks are pumped by the
 * dialog's own loop, and each tick answers the next open dialog. Parallel runs are off for the
 * whole assembly because the tests share saved settings, open forms and environment variables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TortaTor.Tests
{
    /// <summary>
    /// Each job through the main window, shown as the program shows it. Dialogs that open are
    /// answered from inside their own modal loop.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path, so each test instance gets its own directory for the
        /// files it writes.
        /// </summary>
        readonly string sDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly frmMain main;

        public JobTests()
        {
            Directory.CreateDirectory(sDir);
            // firstTime false keeps the welcome dialog from opening when the window is shown, and
            // ChopRate starts at 1 for each test.
            Properties.Settings.Default.firstTime = false;
            Properties.Settings.Default.ChopRate = 1;
            // Saved as well as set, because several tests call Reload, which would otherwise bring
            // back whatever was stored before.
            Properties.Settings.Default.Save();
            main = new frmMain();
            // Shown, not only constructed, so its Load handling runs and its controls have handles
            // before the tests click them.
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(sDir, true);
        }

        /// <summary>
        /// Reads a private instance field, such as a designer-made control, by name; an unknown
        /// name gives a NullReferenceException, since GetField then returns null.
        /// </summary>
        static T Get<T>(object owner, string sName)
        {
            return (T)owner.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Invokes a private instance method; anything it throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object owner, string sName, params object[] args)
        {
            owner.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Depth-first, each parent before its children, so buttons nested inside panels are found
        /// too.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        static Action<Form> Press(string sButton)
        {
            // Matches the button text exactly; First throws if the dialog has no such button.
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == sButton).PerformClick();
        }

        /// <summary>
        /// Runs the call; each dialog that opens inside it gets the next answer. Returns each
        /// dialog's message (a message box's text, else its title), in order.
        /// </summary>
        static List<string> Answer(Action call, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            // A Forms timer rather than a threading one, because its Tick goes through the message
            // loop that a modal dialog keeps pumping, so the handler runs on the UI thread while
            // call() is still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The handled set stops a dialog that is still closing on a later tick from being
                // answered twice.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                handled.Add(dialog);
                // Message boxes hold their text in this private field; other forms, such as the
                // file dialog, have no such field, so their title is recorded instead.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                // Answers are used in order; with two answers, a third dialog is still recorded
                // but only closed, so a test that checks the count also catches an unexpected
                // dialog.
                if (seen.Count <= answers.Length)
                {
                    answers[seen.Count - 1](dialog);
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                // Disposed even when call throws, so a stray timer cannot answer dialogs in later
                // tests.
                timer.Dispose();
            }
            return seen;
        }

        string NewFile(string sName, int iBytes)
        {
            string sPath = Path.Combine(sDir, sName);
            // The files hold only zero bytes, so a later read shows whether anything was written
            // over them.
            File.WriteAllBytes(sPath, new byte[iBytes]);
            return sPath;
        }

        ToolStripItem Item(string sName)
        {
            return Get<ToolStripItem>(main, sName);
        }

        string Status
        {
            get { return Item("stripStatus_lblStatus").Text; }
        }

        ListView List
        {
            get { return Get<ListView>(main, "lsvMain"); }
        }

        /// <summary>
        /// Clicks with the web browser's stand-in of stubs/ first on PATH, and returns the
        /// addresses that it logged.
        /// </summary>
        string[] Opened(Action click)
        {
            string sLog = Path.Combine(sDir, "browser.log");
            string sPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("BROWSER_LOG", sLog);
            // The stubs directory, four levels above the test output, goes first on PATH, joined
            // with ":" as on Unix-like systems; BROWSER_LOG tells the logging program where to
            // write.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs")) + ":" + sPath);
            try
            {
                click();
            }
            finally
            {
                // PATH is restored right after the click, because the browser is looked up while
                // the click runs; BROWSER_LOG stays set.
                Environment.SetEnvironmentVariable("PATH", sPath);
            }
            // The launch does not wait for the browser, so this polls up to 200 times at 50 ms,
            // about 10 seconds, for a non-empty log; if none appears, ReadAllLines throws.
            for (int i = 0; i < 200 && (!File.Exists(sLog) || new FileInfo(sLog).Length == 0); i++)
            {
                Thread.Sleep(50);
            }
            return File.ReadAllLines(sLog);
        }

        [Fact]
        public void Start_ShowsAnEmptyQueueWithClearAndShredDisabled()
        {
            // Toolbar texts in order, with separators left out.
            Assert.Equal(new[] { "Add Items", "Clear Items", "www.shredder-project.example", "Start Shred", "Settings" },
                Get<ToolStrip>(main, "stripMain").Items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator)).Select(i => i.Text));
            Assert.Equal(new[] { "File", "Size" }, List.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Equal("Ready", Status);
            Assert.False(Item("stripMain_btnClearItems").Enabled);
            Assert.False(Item("stripMain_btnStartShred").Enabled);
        }

        [Fact]
        public void FirstLaunch_WelcomesOnceAndSavesThatItDid()
        {
            // Only the window built here sees firstTime true; the constructor's window was already
            // shown without a welcome dialog.
            Properties.Settings.Default.firstTime = true;
            using (frmMain first = new frmMain())
            {
                Assert.Equal(new[] { "Welcome to the TortaTor!" }, Answer(first.Show, Press("OK")));
            }
            // Reload rereads the stored settings, so this checks that the flag was saved and not
            // only changed in memory.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.firstTime);
            using (frmMain next = new frmMain())
            {
                // No dialog opens at all on the second launch.
                Assert.Empty(Answer(next.Show));
            }
        }

        [Fact]
        public void Add_QueuesTheChosenFileWithItsSize()
        {
            string sPath = NewFile("a.bin", 3000);
            Answer(Item("stripMain_btnAddItem").PerformClick, dialog =>
            {
                // The path goes into the first combo box with an editable text part.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sPath;
                Press("Open")(dialog);
            });
            Assert.Equal("a.bin", List.Items[0].Text);
            // 3000 / 1024 = 2.9296..., shown with at most two decimals as 2.93 KB.
            Assert.Equal("2.93 KB", List.Items[0].SubItems[1].Text);
            Assert.Equal("Added: a.bin", Status);
            Assert.True(Item("stripMain_btnClearItems").Enabled);
            Assert.True(Item("stripMain_btnStartShred").Enabled);
        }

        [Fact]
        public void Add_RefusesTheSamePathAndAFileBeyond64()
        {
            string sFirst = NewFile("0", 1);
            Call(main, "AddFileToList", sFirst);
            // The same path a second time brings up a message box, and the queue keeps one item.
            Assert.Equal(new[] { "File is already in the queue!" }, Answer(() => Call(main, "AddFileToList", sFirst), Press("OK")));
            Assert.Single(List.Items);
            // Files 1 to 63 fill the queue to 64 items, so the file named 64 is the sixty-fifth
            // and is refused.
            for (int i = 1; i < 64; i++)
            {
                Call(main, "AddFileToList", NewFile(i.ToString(), 1));
            }
            Assert.Equal(new[] { "Could not add any more files." }, Answer(() => Call(main, "AddFileToList", NewFile("64", 1)), Press("OK")));
            Assert.Equal(64, List.Items.Count);
        }

        [Fact]
        public void Clear_EmptiesTheQueueOnlyWhenConfirmed()
        {
            Call(main, "AddFileToList", NewFile("a.bin", 10));
            // No leaves the queue as it was; Yes then empties it and disables both buttons again.
            Assert.Equal(new[] { "Clear all items?" }, Answer(Item("stripMain_btnClearItems").PerformClick, Press("No")));
            Assert.Single(List.Items);
            Answer(Item("stripMain_btnClearItems").PerformClick, Press("Yes"));
            Assert.Empty(List.Items);
            Assert.Equal("Cleared all items.", Status);
            Assert.False(Item("stripMain_btnClearItems").Enabled);
            Assert.False(Item("stripMain_btnStartShred").Enabled);
        }

        [Fact]
        public void Shred_DeletesEachFileAndSkipsOnesThatAreGoneOrLocked()
        {
            string sDone = NewFile("done.bin", 5000);
            string sGone = NewFile("gone.bin", 10);
            string sLocked = NewFile("locked.bin", 10);
            foreach (string sPath in new[] { sDone, sGone, sLocked })
            {
                Call(main, "AddFileToList", sPath);
            }
            // Deleted after it was queued, so the shred finds it gone.
            File.Delete(sGone);
            // Held open for reading while the shred runs, so opening it for writing conflicts
            // until the using block ends.
            using (new FileStream(sLocked, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Answers, in order: Yes to the confirmation, OK to the error for the locked file,
                // OK to the completion message. A count of three shows that the missing file
                // raised no dialog.
                List<string> seen = Answer(Item("stripMain_btnStartShred").PerformClick, Press("Yes"), Press("OK"), Press("OK"));
                Assert.Equal(3, seen.Count);
                Assert.Equal("Shred: 3 file(s)?", seen[0]);
                Assert.StartsWith("Could not shred: " + sLocked + "\n", seen[1]);
                Assert.Equal("Complete! 1 files shredded.", seen[2]);
            }
            Assert.False(File.Exists(sDone));
            // The locked file still holds its ten zero bytes, so nothing was written into it.
            Assert.Equal(new byte[10], File.ReadAllBytes(sLocked));
            // The queue is emptied even though one file failed, and only the file actually
            // shredded is counted.
            Assert.Empty(List.Items);
            Assert.Equal("Shredded 1 files.", Status);
        }

        [Fact]
        public void Settings_SavesThePassCountOnSaveOnly()
        {
            // Stored before the dialog opens, so the slider and its label should start at 4.
            Properties.Settings.Default.ChopRate = 4;
            Properties.Settings.Default.Save();
            Answer(Item("stripMain_btnSettings").PerformClick, dialog =>
            {
                TrackBar slider = Get<TrackBar>(dialog, "grpSettings_sldChopRate");
                Label value = Get<Label>(dialog, "grpSettings_lblChopRateValue");
                Assert.Equal(4, slider.Value);
                Assert.Equal("4", value.Text);
                slider.Value = 9;
                // Setting Value in code raises no Scroll event, so OnScroll is invoked to run the
                // handler that updates the label, as a user's drag would.
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
                Assert.Equal("9", value.Text);
                Press("Save")(dialog);
            });
            Answer(Item("stripMain_btnSettings").PerformClick, dialog =>
            {
                // Changed and then cancelled; after Reload the value is still 9, which shows that
                // Cancel did not save.
                Get<TrackBar>(dialog, "grpSettings_sldChopRate").Value = 2;
                Press("Cancel")(dialog);
            });
            Properties.Settings.Default.Reload();
            Assert.Equal(9, Properties.Settings.Default.ChopRate);
        }

        [Fact]
        public void ToolbarLink_OpensTheWebSite()
        {
            Assert.Equal(new[] { "http://shredder-project.example" }, Opened(Item("stripMain_lnkVelvitec").PerformClick));
        }

        [Fact]
        public void WelcomeLink_OpensTheWebSite()
        {
            using (frmFirstLaunch welcome = new frmFirstLaunch())
            {
                welcome.Show();
                LinkLabel link = Get<LinkLabel>(welcome, "lnkVelvitecHome");
                Assert.Equal("http://www.shredder-project.example", link.Text);
                // OnLinkClicked with the label's first link raises LinkClicked, the event a user's
                // click on the link raises.
                Assert.Equal(new[] { "http://www.shredder-project.example" }, Opened(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
            }
        }
    }
}
