/*
 * Keeps a list of host names in a list view and pings them repeatedly on a timer, writing status,
 * resolved address and round-trip time into each row. The timer's Elapsed handler runs on a
 * thread-pool thread. It visits the rows in random order and queues one PingHost work item for
 * each idle row. Those work items reach the controls only through the Invoke-based helpers. Each
 * row's Tag is a busy flag: null or 0 means no ping is in flight, and 1 means one is queued or
 * running. The ping button's text doubles as the run state, and adding or removing hosts
 * recomputes which buttons are enabled, which also stops pinging once the list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Welsavio
{
    public class PingForm : Form
    {
        #region Constants
        private const string HomeAddress = "http://project-home.example/";
        /// <summary>
        /// Only passed to the Options dialog as its third argument; nothing else in this form reads
        /// it.
        /// </summary>
        private const Boolean ContinuallyPing = true;
        #endregion

        #region Instance Variables
        /// <summary>
        /// Null until the first start, then replaced by a new timer on every start. Its Enabled
        /// state is what PingHost and DetermineButtonState check to tell whether pinging is
        /// running. No SynchronizingObject is set, so Elapsed fires on thread-pool threads.
        /// </summary>
        private System.Timers.Timer _pingTimer;
        private System.Windows.Forms.ListView hostListView;
        private System.Windows.Forms.ColumnHeader hostColumnHeader;
        private System.Windows.Forms.ColumnHeader addressColumnHeader;
        private System.Windows.Forms.ColumnHeader statusColumnHeader;
        private System.Windows.Forms.ColumnHeader latencyColumnHeader;
        private System.Windows.Forms.Button selectAllButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button pingButton;
        private System.Windows.Forms.Button optionsButton;
        // Initial ping interval is 10 seconds.
        private int _pingInterval = 10000;
        /// <summary>
        /// When false, each tick skips rows whose status already reads "Success", and the run stops
        /// itself once no row needs a ping.
        /// </summary>
        private Boolean _pingSuccessfulHosts = true;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public PingForm()
        {
            // Must run before the handler wiring below, because the buttons and list view are only
            // created here.
            InitializeComponent();

            // .NET event wire-up

            this.Load += new System.EventHandler(PingForm_Load);
            this.FormClosing += new FormClosingEventHandler(PingForm_FormClosing);

            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            this.pingButton.Click += new System.EventHandler(this.pingButton_Click);
            this.optionsButton.Click += new System.EventHandler(this.optionsButton_Click);

            // Selection changes only drive the remove button; the other buttons depend on whether
            // any hosts exist at all.
            this.hostListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.hostListView_ItemSelectionChanged);
        }
        #endregion

        #region Private Methods

        // Named delegate methods to allow calling Invoke on these methods from within multiple threads
        // without encountering a deadlock (spinning on identical functions)

        private delegate void AddListViewSubItemsDelegate(ref ListView lv, int index, string[] items);
        /// <summary>
        /// Each delegate matches one helper below, so that helper can pass itself to Invoke and
        /// re-run on the UI thread.
        /// </summary>
        private delegate void ButtonPerformClickDelegate(ref Button b);
        private delegate string GetButtonTextDelegate(ref Button b);
        private delegate ListViewItem GetListViewItemAtIndexDelegate(ref ListView lv, int index);
        private delegate void SetButtonTextDelegate(ref Button b, string text);
        private delegate void SetListViewItemTagDelegate(ref ListView lv, int index, object tag);

        // This is required in .NET 2.0 to read the button's text value from additional threads.
        // A check will be performed for Invoke requirement.
        private string GetButtonText(ref Button b)
        {
            // Off the UI thread, re-enter this same method on the UI thread; Invoke blocks until
            // it has run and hands back its return value.
            if (InvokeRequired)
            {
                return Invoke(new GetButtonTextDelegate(this.GetButtonText), new object[] { b }).ToString();
            }

            return b.Text;
        }

        // This is required in .NET 2.0 to set the button's text value from additional threads.
        // A check will be performed for Invoke requirement.
        private void SetButtonText(ref Button b, string text)
        {
            if (InvokeRequired)
            {
                Invoke(new SetButtonTextDelegate(this.SetButtonText), new object[] { b, text });
                return;
            }

            b.Text = text;
        }

        // This is required in .NET 2.0 to read a listview items from additional threads.
        private ListViewItem GetListViewItemAtIndex(ref ListView lv, int index)
        {
            if (InvokeRequired)
            {
                // Invoke returns object, so the row from the UI-thread call is cast back here.
                return (ListViewItem)Invoke(new GetListViewItemAtIndexDelegate(GetListViewItemAtIndex), new object[] { lv, index });
            }

            // An index at or past the end yields null rather than an exception.
            if (lv != null && lv.Items.Count > 0 && lv.Items.Count > index)
            {
                return lv.Items[index];
            }

            return null;
        }

        // This method assumes that the first item in the items array is
        // the host so that it can be retained along with the additional
        // sub items.
        private void AddListViewSubItems(ref ListView lv, int index, string[] items)
        {
            if (InvokeRequired)
            {
                Invoke(new AddListViewSubItemsDelegate(AddListViewSubItems), new object[] { lv, index, items });
                return;
            }

            if (lv != null && lv.Items.Count > 0 && lv.Items.Count > index)
            {
                string host = lv.Items[index].Text;
                lv.Items[index].SubItems.Clear();
                lv.Items[index].Text = host;
                foreach (string s in items)
                {
                    lv.Items[index].SubItems.Add(s);
                }
            }
        }

        // Set the tag of the specified listview item.
        private void SetListViewItemTag(ref ListView lv, int index, object tag)
        {
            if (InvokeRequired)
            {
                Invoke(new SetListViewItemTagDelegate(SetListViewItemTag), new object[] { lv, index, tag });
                return;
            }

            if (lv != null && lv.Items.Count > 0 && lv.Items.Count > index)
            {
                lv.Items[index].Tag = tag;
            }
        }

        /// <summary>
        /// Lets the timer thread trigger the ping button so that its click handler runs on the UI
        /// thread.
        /// </summary>
        private void ButtonPerformClick(ref Button b)
        {
            if (InvokeRequired)
            {
                Invoke(new ButtonPerformClickDelegate(this.ButtonPerformClick), new object[] { b });
                return;
            }

            b.PerformClick();
        }

        // This method will look up the host's IP address.
        private string GetHostIPAddress(string host)
        {
            // Blocks on DNS and throws for a name that cannot be resolved. Only the first returned
            // address is used, so either an IPv4 or an IPv6 address may be shown.
            IPHostEntry hostInfo = Dns.GetHostEntry(host);
            if (hostInfo.AddressList != null && hostInfo.AddressList.Length > 0)
            {
                return hostInfo.AddressList[0].ToString();
            }

            return null;
        }
        #endregion

        #region Events

        private void PingForm_Load(object sender, EventArgs e)
        {
            // Update the form title to include version number
            this.Text = string.Format("PingyThingy ({0}.{1}.{2}) - {3}",
                Assembly.GetExecutingAssembly().GetName().Version.Major,
                Assembly.GetExecutingAssembly().GetName().Version.Minor,
                Assembly.GetExecutingAssembly().GetName().Version.Build,
                HomeAddress);
        }

        private void optionsButton_Click(object sender, EventArgs e)
        {
            // The dialog works in seconds and the form in milliseconds: the default 10000 is
            // passed as 10, and a returned 30 is stored as 30000.
            Options options = new Options(this._pingInterval / 1000, this._pingSuccessfulHosts, ContinuallyPing);
            if (options.ShowDialog() == DialogResult.OK)
            {
                this._pingInterval = options.PingInterval * 1000;
                this._pingSuccessfulHosts = options.PingSuccessfulHosts;
                // A running timer takes the new interval at once. A stopped timer is replaced on
                // the next start anyway, and its ticks pick up _pingInterval from the field.
                if (this._pingTimer != null)
                {
                    this._pingTimer.Interval = this._pingInterval;
                }
            }
        }

        void PingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops further ticks so that no more pings are queued against the form's controls
            // after it closes.
            if (_pingTimer != null && _pingTimer.Enabled)
            {
                _pingTimer.Stop();
            }
        }

        // De-centralize button state determination
        private void DetermineButtonState()
        {
            Boolean hasHosts = false;
            if (hostListView.Items.Count > 0)
            {
                hasHosts = true;
            }
            else
            {
                // Force-stop the ping process since the hosts were removed.
                if (_pingTimer != null && _pingTimer.Enabled)
                {
                    // This must happen before the ping button is disabled below, because
                    // PerformClick does nothing on a disabled button. The click takes the "Stop"
                    // branch of pingButton_Click.
                    pingButton.PerformClick();
                }
            }

            this.selectAllButton.Enabled = hasHosts;
            this.pingButton.Enabled = hasHosts;
            this.resetButton.Enabled = hasHosts;
            this.exportButton.Enabled = hasHosts;
        }

        void hostListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            removeButton.Enabled = (hostListView.SelectedItems.Count > 0);
        }

        private void pingButton_Click(object sender, EventArgs e)
        {
            // The button text is the run-state flag: "Stop" means pinging is active.
            if (GetButtonText(ref pingButton).Equals("Stop"))
            {
                SetButtonText(ref pingButton, "Start Ping");

                // Stopping keeps the current results on screen. Work items already running still
                // finish and reset their row's Tag.
                _pingTimer.Stop();
            }
            else
            {
                // Clear the existing ping results before starting a new request set.
                this.resetButton.PerformClick();

                SetButtonText(ref pingButton, "Stop");

                _pingTimer = new System.Timers.Timer();
                _pingTimer.Elapsed += new ElapsedEventHandler(pingTimer_Elapsed);
                // The first tick comes after 500 ms so that pinging starts almost at once; that
                // tick then switches to _pingInterval, giving 500 ms and then every 10000 ms by
                // default.
                _pingTimer.Interval = 500.0F;
                _pingTimer.Start();
            }
        }

        void pingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            int ping_count = 0;

            // Setting Interval on a running System.Timers.Timer restarts its countdown, so the
            // next tick is one full interval after this one.
            _pingTimer.Interval = _pingInterval;

            ListViewItem lvi;
            // Shuffles the row indexes by ordering them on fresh GUIDs, so hosts are pinged in a
            // different order on each tick.
            foreach (int index in Enumerable.Range(0, this.hostListView.Items.Count).OrderBy(a => Guid.NewGuid()))
            {
                lvi = GetListViewItemAtIndex(ref this.hostListView, index);

                // This is the check for ping only hosts that are currently successful...
                if(this._pingSuccessfulHosts || !HostIsSuccessful(index))
                {
                    // Counts every row that still needs a ping, including rows skipped below
                    // because a ping is already in flight.
                    ping_count++;

                    // Check to see if the ping thread for the item is currently null, indicating the initial request of the process.
                    if (lvi.Tag == null || lvi.Tag.Equals(0))
                    {
                        // Set a non-null boolean state to indicate there is a thread working on this item.
                        SetListViewItemTag(ref this.hostListView, index, 1);

                        ThreadPool.QueueUserWorkItem(new WaitCallback(PingHost), index);
                    }
                }
            }
            Debug.WriteLine(string.Format("Sent = {0}", ping_count));

            // If we are ONLY pinging hosts that have failed and there are no ping requests required this cycle,
            // then stop the process so that we don't ping for nothing.
            if(!this._pingSuccessfulHosts && ping_count.Equals(0))
            {
                // Use thread safe call to perform button click
                ButtonPerformClick(ref this.pingButton);
            }
        }

        // Method to determine if the host by index already has a status of "Success"
        private bool HostIsSuccessful(int index)
        {
            try
            {
                // SubItems[1] is the Status column. A row never pinged has only its host subitem,
                // so this throws, is caught, and yields false; such rows count as not successful.
                return (GetListViewItemAtIndex(ref this.hostListView, index).SubItems[1].Text.Equals("Success", StringComparison.CurrentCultureIgnoreCase));
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            return false;
        }

        private void PingHost(object state)
        {
            try
            {
                // Skips the ping if the user stopped the run between queueing and execution; the
                // Tag is still reset below.
                if (_pingTimer != null && _pingTimer.Enabled)
                {
                    Ping p = new Ping();
                    PingReply reply = null;
                    string host = GetListViewItemAtIndex(ref this.hostListView, (int)state).Text;

                    try
                    {
                        // Exceptions here, such as an unresolvable name, leave reply null.
                        reply = p.Send(host);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }

                    List<string> subItems = new List<string>();
                    if (reply == null)
                    {
                        // Only the Status column is filled; Address and Latency stay blank.
                        subItems.Add("UnknownHost");
                    }
                    else
                    {
                        // Non-success statuses such as TimedOut still get all three columns.
                        subItems.Add(reply.Status.ToString());
                        // A DNS failure here throws into the outer catch, so the row keeps its
                        // previous values for this cycle.
                        subItems.Add(GetHostIPAddress(host));
                        subItems.Add(reply.RoundtripTime.ToString(CultureInfo.InvariantCulture));
                    }

                    AddListViewSubItems(ref this.hostListView, (int)state, subItems.ToArray());
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            // The reset sits in its own try outside the ping's try, so it runs even when the ping
            // or the row update fails; otherwise the row would stay at 1 and never be queued
            // again.
            try
            {
                // Here we set the tag to 0 at the end of the request cycle.
                // This is just a helper indicator to differentiate from the initial null.
                SetListViewItemTag(ref this.hostListView, (int)state, 0);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveExportResults = new SaveFileDialog();
            saveExportResults.CheckFileExists = false;
            saveExportResults.CheckPathExists = true;
            saveExportResults.DefaultExt = "csv";
            saveExportResults.Filter = "Comma Separated Values (*.csv)|*.csv";
            saveExportResults.OverwritePrompt = true;
            saveExportResults.Title = "PingyThingy Export";
            saveExportResults.ValidateNames = true;

            if (saveExportResults.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamWriter sw = new StreamWriter(saveExportResults.FileName);
                    sw.WriteLine("Host,Status,Address,Latency (ms)");
                    for (int i = 0; i < this.hostListView.Items.Count; i++)
                    {
                        ListViewItem lvi = GetListViewItemAtIndex(ref this.hostListView, i);
                        string s = null;
                        foreach (ListViewItem.ListViewSubItem sub in lvi.SubItems)
                        {
                            s += string.Format("{0},", sub.Text);
                        }
                        sw.WriteLine(s);
                    }
                    sw.Close();
                }
                catch (Exception ex)
                {
                    // Errors opening or writing the file go only to debug output; the user sees no
                    // message.
                    Debug.WriteLine(ex.Message);
                }
            }
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // Relies on helper method to set existing host at listview index and cleanup/re-add empty subitems.
            for (int i = 0; i < this.hostListView.Items.Count; i++)
            {
                // The empty array strips every result column and leaves only the host; Tags are
                // left unchanged.
                AddListViewSubItems(ref this.hostListView, i, new string[] { });
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in hostListView.SelectedItems)
            {
                hostListView.Items.Remove(li);
            }

            // Update the visibility of buttons...
            this.DetermineButtonState();
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: with nothing selected it selects every row, and with any selection
            // it clears them all.
            Boolean selectAll = (hostListView.SelectedItems.Count <= 0);
            for (int i = 0; i < hostListView.Items.Count; i++)
            {
                hostListView.Items[i].Selected = selectAll;
            }

            if (selectAll)
            {
                // Focus makes the new selection highlight visible.
                hostListView.Focus();
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            AddHosts addHosts = new AddHosts();
            if (addHosts.ShowDialog() == DialogResult.OK)
            {
                // Each host is added before the next is checked, so duplicates within one batch
                // are skipped as well as ones already listed.
                foreach (string host in addHosts.Hosts)
                {
                    // Don't add existing hosts...
                    if (!HostInListView(host))
                    {
                        hostListView.Items.Add(host);
                    }
                }
            }

            // Update the visibility of buttons...
            this.DetermineButtonState();
        }

        /// <summary>
        /// Linear, case-insensitive scan over the row texts; an empty list returns false.
        /// </summary>
        private Boolean HostInListView(string host)
        {
            if (hostListView.Items.Count > 0)
            {
                foreach (ListViewItem item in hostListView.Items)
                {
                    if (!string.IsNullOrEmpty(item.Text) && item.Text.Equals(host, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the list view with columns Host, Status, Address and Latency, in the same order
        /// as the values PingHost writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.hostListView = new System.Windows.Forms.ListView();
            this.hostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.addressColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.latencyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.pingButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // hostListView
            // 
            this.hostListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hostListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hostColumnHeader,
            this.statusColumnHeader,
            this.addressColumnHeader,
            this.latencyColumnHeader});
            this.hostListView.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hostListView.FullRowSelect = true;
            this.hostListView.GridLines = true;
            this.hostListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.hostListView.Location = new System.Drawing.Point(12, 12);
            this.hostListView.Name = "hostListView";
            this.hostListView.Size = new System.Drawing.Size(723, 197);
            this.hostListView.TabIndex = 99;
            this.hostListView.TabStop = false;
            this.hostListView.UseCompatibleStateImageBehavior = false;
            this.hostListView.View = System.Windows.Forms.View.Details;
            // 
            // hostColumnHeader
            // 
            this.hostColumnHeader.Text = "Host";
            this.hostColumnHeader.Width = 338;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = "Status";
            this.statusColumnHeader.Width = 120;
            // 
            // addressColumnHeader
            // 
            this.addressColumnHeader.Text = "Address";
            this.addressColumnHeader.Width = 120;
            // 
            // latencyColumnHeader
            // 
            this.latencyColumnHeader.Text = "Latency (ms)";
            this.latencyColumnHeader.Width = 97;
            // 
            // selectAllButton
            // 
            this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectAllButton.Enabled = false;
            this.selectAllButton.Location = new System.Drawing.Point(12, 224);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(98, 23);
            this.selectAllButton.TabIndex = 5;
            this.selectAllButton.Text = "Select All";
            this.selectAllButton.UseVisualStyleBackColor = true;
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeButton.Enabled = false;
            this.removeButton.Location = new System.Drawing.Point(116, 224);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(98, 23);
            this.removeButton.TabIndex = 6;
            this.removeButton.Text = "Remove Hosts";
            this.removeButton.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addButton.Location = new System.Drawing.Point(220, 224);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(98, 23);
            this.addButton.TabIndex = 0;
            this.addButton.Text = "Add Hosts";
            this.addButton.UseVisualStyleBackColor = true;
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.Enabled = false;
            this.resetButton.Location = new System.Drawing.Point(428, 224);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(98, 23);
            this.resetButton.TabIndex = 3;
            this.resetButton.Text = "Reset";
            this.resetButton.UseVisualStyleBackColor = true;
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.Enabled = false;
            this.exportButton.Location = new System.Drawing.Point(532, 224);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(98, 23);
            this.exportButton.TabIndex = 3;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = true;
            // 
            // pingButton
            // 
            this.pingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pingButton.Enabled = false;
            this.pingButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pingButton.Location = new System.Drawing.Point(636, 224);
            this.pingButton.Name = "pingButton";
            this.pingButton.Size = new System.Drawing.Size(98, 23);
            this.pingButton.TabIndex = 1;
            this.pingButton.Text = "Start Ping";
            // 
            // optionsButton
            // 
            this.optionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsButton.Location = new System.Drawing.Point(324, 224);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(98, 23);
            this.optionsButton.TabIndex = 2;
            this.optionsButton.Text = "Options";
            this.optionsButton.UseVisualStyleBackColor = true;
            // 
            // PingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 262);
            this.Controls.Add(this.optionsButton);
            this.Controls.Add(this.pingButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.hostListView);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(763, 300);
            this.Name = "PingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PingyThingy";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
