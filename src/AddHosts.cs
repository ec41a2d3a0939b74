/*
 * A fixed-size modal dialog that collects host names typed one per line into a multiline box. OK
 * and Cancel close it through their DialogResult values, and the caller then reads Hosts to get
 * the trimmed, non-blank lines. Enter starts a new line in the box because AcceptsReturn is set,
 * and Escape cancels.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welsavio
{
    public class AddHosts : Form
    {
        #region Instance Variables
        private System.Windows.Forms.Label hostsLabel;
        private System.Windows.Forms.TextBox hostsTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public AddHosts()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        // The hosts typed by the user, one per line. Blank lines are left out;
        // hosts already in the list are left to the caller.
        public string[] Hosts
        {
            get
            {
                // Each line is trimmed before the length check, so a line of only spaces is
                // dropped too: lines "a", "" and "  b " give { "a", "b" }. A host typed twice
                // appears twice in the result.
                return this.hostsTextBox.Lines.Select(line => line.Trim()).Where(host => host.Length > 0).ToArray();
            }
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
            this.hostsLabel = new System.Windows.Forms.Label();
            this.hostsTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // hostsLabel
            // 
            this.hostsLabel.AutoSize = true;
            this.hostsLabel.Location = new System.Drawing.Point(12, 9);
            this.hostsLabel.Name = "hostsLabel";
            this.hostsLabel.Text = "Enter the hosts to add, one per line:";
            // 
            // hostsTextBox
            // 
            this.hostsTextBox.AcceptsReturn = true;
            this.hostsTextBox.Location = new System.Drawing.Point(12, 32);
            this.hostsTextBox.Multiline = true;
            this.hostsTextBox.Name = "hostsTextBox";
            this.hostsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.hostsTextBox.Size = new System.Drawing.Size(360, 180);
            this.hostsTextBox.TabIndex = 0;
            this.hostsTextBox.WordWrap = false;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(170, 224);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(98, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(274, 224);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(98, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // AddHosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.hostsTextBox);
            this.Controls.Add(this.hostsLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddHosts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Hosts";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
