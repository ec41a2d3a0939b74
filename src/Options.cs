/*
 * A modal dialog that shows the ping settings passed to its constructor and returns the chosen
 * interval and successful-hosts flag through its properties once it closes. The interval box
 * accepts whole seconds from 1 to 3600. The continual-ping box is disabled, so it only displays
 * its value. OK and Cancel close the dialog through DialogResult, with Enter pressing OK and
 * Escape pressing Cancel.
 */
using System;
using System.Windows.Forms;

namespace Welsavio
{
    public class Options : Form
    {
        #region Instance Variables
        private System.Windows.Forms.Label pingIntervalLabel;
        private System.Windows.Forms.NumericUpDown pingIntervalNumericUpDown;
        private System.Windows.Forms.CheckBox pingSuccessfulHostsCheckBox;
        private System.Windows.Forms.CheckBox continuallyPingCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public Options(int pingInterval, Boolean pingSuccessfulHosts, Boolean continuallyPing)
        {
            InitializeComponent();

            // Must come after InitializeComponent, which sets the 1 to 3600 range. A value outside
            // that range makes NumericUpDown throw ArgumentOutOfRangeException here.
            this.pingIntervalNumericUpDown.Value = pingInterval;
            this.pingSuccessfulHostsCheckBox.Checked = pingSuccessfulHosts;
            // Shown for information only; the caller decides whether to ping continually.
            this.continuallyPingCheckBox.Checked = continuallyPing;
        }
        #endregion

        #region Properties

        // Ping interval in seconds.
        public int PingInterval
        {
            // The box's range keeps this between 1 and 3600.
            get { return (int)this.pingIntervalNumericUpDown.Value; }
        }

        public Boolean PingSuccessfulHosts
        {
            get { return this.pingSuccessfulHostsCheckBox.Checked; }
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

        private void InitializeComponent()
        {
            this.pingIntervalLabel = new System.Windows.Forms.Label();
            this.pingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pingSuccessfulHostsCheckBox = new System.Windows.Forms.CheckBox();
            this.continuallyPingCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pingIntervalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pingIntervalLabel
            // 
            this.pingIntervalLabel.AutoSize = true;
            this.pingIntervalLabel.Location = new System.Drawing.Point(12, 14);
            this.pingIntervalLabel.Name = "pingIntervalLabel";
            this.pingIntervalLabel.Text = "Ping interval (seconds):";
            // 
            // pingIntervalNumericUpDown
            // 
            this.pingIntervalNumericUpDown.Location = new System.Drawing.Point(190, 12);
            this.pingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.pingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pingIntervalNumericUpDown.Name = "pingIntervalNumericUpDown";
            this.pingIntervalNumericUpDown.Size = new System.Drawing.Size(80, 23);
            this.pingIntervalNumericUpDown.TabIndex = 0;
            // 
            // pingSuccessfulHostsCheckBox
            // 
            this.pingSuccessfulHostsCheckBox.AutoSize = true;
            this.pingSuccessfulHostsCheckBox.Location = new System.Drawing.Point(15, 46);
            this.pingSuccessfulHostsCheckBox.Name = "pingSuccessfulHostsCheckBox";
            this.pingSuccessfulHostsCheckBox.TabIndex = 1;
            this.pingSuccessfulHostsCheckBox.Text = "Ping successful hosts";
            this.pingSuccessfulHostsCheckBox.UseVisualStyleBackColor = true;
            // 
            // continuallyPingCheckBox
            // 
            this.continuallyPingCheckBox.AutoSize = true;
            this.continuallyPingCheckBox.Enabled = false;
            this.continuallyPingCheckBox.Location = new System.Drawing.Point(15, 74);
            this.continuallyPingCheckBox.Name = "continuallyPingCheckBox";
            this.continuallyPingCheckBox.TabIndex = 2;
            this.continuallyPingCheckBox.Text = "Continually ping";
            this.continuallyPingCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(68, 112);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(98, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(172, 112);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(98, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(282, 147);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.continuallyPingCheckBox);
            this.Controls.Add(this.pingSuccessfulHostsCheckBox);
            this.Controls.Add(this.pingIntervalNumericUpDown);
            this.Controls.Add(this.pingIntervalLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.pingIntervalNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
