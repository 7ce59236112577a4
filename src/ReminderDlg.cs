/*
 * The reminder text is left empty here and txtReminder is internal so other code can set it.
 * Ticking or unticking the box writes Settings.Default.NoReminder and saves at once through
 * Program.SaveSets, so the choice holds however the dialog is then closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII.Properties;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// Reminds how to use the shortcuts when the configure dialog closes, until "don't show this
    /// again" is ticked.
    /// </summary>
    public class ReminderDlg : Form
    {
        internal TextBox txtReminder;
        private CheckBox chkNoReminder;
        private Button cmdOK;

        public ReminderDlg()
        {
            InitializeComponent();
        }

        private void chkNoReminder_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.NoReminder = chkNoReminder.Checked;
            Program.SaveSets();
        }

        private void InitializeComponent()
        {
            txtReminder = new TextBox();
            chkNoReminder = new CheckBox();
            cmdOK = new Button();
            SuspendLayout();
            // 
            // txtReminder
            // 
            txtReminder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtReminder.BackColor = Color.Khaki;
            txtReminder.Font = new Font("Arial", 8.75F);
            txtReminder.Location = new Point(9, 9);
            txtReminder.Multiline = true;
            txtReminder.Name = "txtReminder";
            txtReminder.ReadOnly = true;
            txtReminder.ScrollBars = ScrollBars.Vertical;
            txtReminder.Size = new Size(466, 210);
            txtReminder.TabIndex = 0;
            txtReminder.TabStop = false;
            // 
            // chkNoReminder
            // 
            chkNoReminder.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkNoReminder.AutoSize = true;
            chkNoReminder.Location = new Point(9, 234);
            chkNoReminder.Name = "chkNoReminder";
            chkNoReminder.TabIndex = 2;
            chkNoReminder.Text = "Don't show this again";
            chkNoReminder.CheckedChanged += chkNoReminder_CheckedChanged;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.BackColor = Color.LightSlateGray;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOK.Location = new Point(378, 228);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(97, 29);
            cmdOK.TabIndex = 1;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // ReminderDlg
            // 
            AcceptButton = cmdOK;
            BackColor = Color.Gray;
            ClientSize = new Size(484, 266);
            Controls.Add(txtReminder);
            Controls.Add(chkNoReminder);
            Controls.Add(cmdOK);
            Font = new Font("Arial", 8.5F);
            MinimizeBox = false;
            Name = "ReminderDlg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "How to use your shortcuts";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
