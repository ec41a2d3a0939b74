/*
 * xUnit tests that drive the application's forms through controls found by name and check what
 * those forms show. ShowDialog and the application's Main both block, so each modal dialog is
 * answered by Ui.Answer. Ui.Answer must be set up before the click or call that opens the dialog;
 * its timer then runs inside that dialog's message loop. Ping results arrive asynchronously, so
 * Ui.WaitFor pumps messages until they appear. Ping tests use the local host and a name under the
 * .invalid domain, which is not expected to resolve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms has one UI thread: run the test classes one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welsavio.Tests
{
    /// <summary>
    /// Helpers shared by the test classes for finding controls and for working the message loop
    /// from inside a test.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls at every level. Single throws when no control, or more than
            // one, has the name, so a renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Answers the first shown form that matches, from a timer that the form's own
        // message loop serves, so a modal dialog can be answered as a user would.
        // A form that never shows ends every message loop, so that no test hangs.
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            // With a tick every 50 ms, a 30-second limit means the form is looked for about 600
            // times at most.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Only visible forms count, so a form that exists but is not yet shown is picked
                // up on a later tick.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null && DateTime.Now < deadline)
                {
                    return;
                }
                // Disposed before the answer runs, so a dialog that is still closing is not
                // answered a second time on a later tick.
                timer.Dispose();
                if (form != null)
                {
                    answer(form);
                }
                else
                {
                    // Closing every form lets a blocked ShowDialog or Application.Run return, so
                    // the test goes on and fails on its assertions instead of hanging.
                    Application.Exit();
                }
            };
            timer.Start();
        }

        // Pumps this thread's messages, which the ping threads Invoke onto, until done.
        public static void WaitFor(Func<bool> done, int seconds)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more after the loop, so a timeout fails the test rather than letting it
            // go on without results.
            Assert.True(done());
        }
    }

    public class ProgramTests
    {
        [Fact]
        public void MainOpensPingFormWithVersionTitleAndOnlyAddAndOptionsEnabled()
        {
            string title = null;
            string[] enabled = null;
            // Set up first because invoking Main below does not return until the form is closed.
            Ui.Answer(f => f is PingForm, form =>
            {
                title = form.Text;
                // Only buttons placed directly on the form are collected. Sorting by name keeps
                // the comparison independent of control order.
                enabled = form.Controls.OfType<Button>().Where(b => b.Enabled).Select(b => b.Name).OrderBy(n => n).ToArray();
                form.Close();
            });

            // Reflection is needed because Main is not public. Invoke returns only after the
            // answer closes the form and the message loop ends.
            typeof(PingForm).Assembly.GetType("Welsavio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Version version = typeof(PingForm).Assembly.GetName().Version;
            Assert.Equal(string.Format("PingyThingy ({0}.{1}.{2}) - http://project-home.example/", version.Major, version.Minor, version.Build), title);
            Assert.Equal(new[] { "addButton", "optionsButton" }, enabled);
        }
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with a freshly shown
    /// PingForm and an empty host list. Dispose closes that form afterwards.
    /// </summary>
    public class PingFormTests : IDisposable
    {
        /// <summary>
        /// These buttons are expected to be enabled exactly when the list holds at least one host.
        /// </summary>
        private static readonly string[] HostButtons = { "selectAllButton", "pingButton", "resetButton", "exportButton" };
        private readonly PingForm form = new PingForm();
        private readonly ListView hosts;

        public PingFormTests()
        {
            form.Show();
            hosts = Ui.Find<ListView>(form, "hostListView");
        }

        public void Dispose()
        {
            form.Close();
        }

        private Button Button(string name)
        {
            return Ui.Find<Button>(form, name);
        }

        private string[] Row(int index)
        {
            // SubItems begins with the item's own text, so an unpinged row has one element and a
            // pinged row has the host followed by its result columns.
            return hosts.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        private void AddHosts(string typed, string button)
        {
            // The answer is scheduled before the click because clicking Add blocks in the modal
            // dialog until the answer clicks one of its buttons.
            Ui.Answer(f => f is AddHosts, dialog =>
            {
                Ui.Find<TextBox>(dialog, "hostsTextBox").Text = typed;
                Ui.Find<Button>(dialog, button).PerformClick();
            });
            Button("addButton").PerformClick();
        }

        private void Options(Action<NumericUpDown, CheckBox> fill, string button)
        {
            Ui.Answer(f => f is Options, dialog =>
            {
                fill(Ui.Find<NumericUpDown>(dialog, "pingIntervalNumericUpDown"), Ui.Find<CheckBox>(dialog, "pingSuccessfulHostsCheckBox"));
                Ui.Find<Button>(dialog, button).PerformClick();
            });
            Button("optionsButton").PerformClick();
        }

        private void PingUntilDone()
        {
            Button("pingButton").PerformClick();
            // A row counts as done once it has more than its host column. The test fails if every
            // row has not reached that point within 20 seconds.
            Ui.WaitFor(() => hosts.Items.Cast<ListViewItem>().All(i => i.SubItems.Count > 1), 20);
        }

        [Fact]
        public void AddHostsAddsEachNewHostOnceAndCancelAddsNone()
        {
            AddHosts("localhost", "okButton");
            // The blank line, the padding and the case difference from the existing localhost are
            // all dropped, as is the repeated a.invalid, leaving three hosts in the order typed.
            AddHosts("a.invalid\n\n  LOCALHOST \nb.invalid\na.invalid", "okButton");

            Assert.Equal(new[] { "localhost", "a.invalid", "b.invalid" }, hosts.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.All(HostButtons, name => Assert.True(Button(name).Enabled));

            AddHosts("c.invalid", "cancelButton");
            Assert.Equal(3, hosts.Items.Count);
        }

        [Fact]
        public void SelectAllTogglesAndRemovingEveryHostDisablesButtonsAndStopsPing()
        {
            AddHosts("localhost\nno-such-host.invalid", "okButton");

            Button("selectAllButton").PerformClick();
            Assert.Equal(2, hosts.SelectedItems.Count);
            Assert.True(Button("removeButton").Enabled);
            Button("selectAllButton").PerformClick();
            Assert.Empty(hosts.SelectedItems);

            // The ping is started so the test can check that removing every host while it runs
            // also stops it.
            Button("pingButton").PerformClick();
            Button("selectAllButton").PerformClick();
            Button("removeButton").PerformClick();

            Assert.Empty(hosts.Items);
            Assert.Equal("Start Ping", Button("pingButton").Text);
            Assert.All(HostButtons, name => Assert.False(Button(name).Enabled));
        }

        [Fact]
        public void PingWritesResultsUntilStoppedAndStartClearsThem()
        {
            AddHosts("localhost\nno-such-host.invalid", "okButton");

            PingUntilDone();
            Assert.Equal("Stop", Button("pingButton").Text);
            Assert.Equal(new[] { "localhost", "Success", "127.0.0.1" }, Row(0).Take(3));
            // The fourth column is the latency in milliseconds and must parse as a non-negative
            // whole number.
            Assert.True(int.Parse(Row(0)[3]) >= 0);
            // A failed lookup adds only a status column, with no address or latency.
            Assert.Equal(new[] { "no-such-host.invalid", "UnknownHost" }, Row(1));

            Button("pingButton").PerformClick();
            Assert.Equal("Start Ping", Button("pingButton").Text);
            // Starting again is expected to clear earlier results at once, so the row is checked
            // straight after the click.
            Button("pingButton").PerformClick();
            Assert.Equal(new[] { "localhost" }, Row(0));
        }

        [Fact]
        public void ResetClearsResultsAndKeepsHosts()
        {
            AddHosts("localhost", "okButton");
            PingUntilDone();

            Button("resetButton").PerformClick();

            Assert.Single(hosts.Items);
            Assert.Equal(new[] { "localhost" }, Row(0));
        }

        [Fact]
        public void ExportWritesHeaderAndOneLinePerHost()
        {
            AddHosts("localhost\nno-such-host.invalid", "okButton");
            PingUntilDone();
            // A GUID name keeps separate runs from clashing over the same temp file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");

            // Mono's save dialog: the file name box is the combo box whose text is empty.
            Ui.Answer(f => AllControls(f).OfType<Button>().Any(b => b.Text == "Save"), dialog =>
            {
                AllControls(dialog).OfType<ComboBox>().First(c => c.Text == "").Text = file;
                AllControls(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Button("exportButton").PerformClick();

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(3, lines.Length);
            Assert.Equal("Host,Status,Address,Latency (ms)", lines[0]);
            // Each data line ends with a comma, including the unknown host's line that has no
            // address or latency. The header line has no trailing comma.
            Assert.Matches(@"^localhost,Success,127\.0\.0\.1,\d+,$", lines[1]);
            Assert.Equal("no-such-host.invalid,UnknownHost,", lines[2]);
        }

        [Fact]
        public void OptionsOkTakesNewIntervalWhileRunningAndStopsOnceAllSucceeded()
        {
            AddHosts("localhost", "okButton");
            PingUntilDone();

            // Turning off pinging of successful hosts means the run is expected to end once
            // localhost has succeeded.
            Options((interval, successful) => { interval.Value = 1; successful.Checked = false; }, "okButton");

            // The timer waits 10 seconds by default: the new interval of 1 second ends the ping sooner.
            Ui.WaitFor(() => Button("pingButton").Text == "Start Ping", 5);
            Assert.Equal("Success", Row(0)[1]);

            decimal shownInterval = 0;
            bool shownSuccessful = true;
            // Cancel is used here only to read the values back, which shows that the OK above kept
            // both of them.
            Options((interval, successful) => { shownInterval = interval.Value; shownSuccessful = successful.Checked; }, "cancelButton");
            Assert.Equal(1, shownInterval);
            Assert.False(shownSuccessful);
        }

        [Fact]
        public void OptionsCancelKeepsValuesAndZeroIntervalIsRaisedToOne()
        {
            decimal shownInterval = 0;
            bool shownSuccessful = false;
            Action<NumericUpDown, CheckBox> read = (interval, successful) => { shownInterval = interval.Value; shownSuccessful = successful.Checked; };

            Options((interval, successful) => { interval.Value = 5; successful.Checked = false; }, "cancelButton");
            Options(read, "cancelButton");
            // The defaults of 10 seconds and a checked box are shown again, since Cancel dropped
            // the changes.
            Assert.Equal(10, shownInterval);
            Assert.True(shownSuccessful);

            // 0 is below the box's minimum of 1, and the next reading expects it to come back as 1
            // after OK.
            Options((interval, successful) => interval.Text = "0", "okButton");
            Options(read, "cancelButton");
            Assert.Equal(1, shownInterval);
        }
    }
}
