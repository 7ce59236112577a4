/*
 * Shows a modeless, read-only help text; Close, also the CancelButton so Escape works, closes the
 * form, and MainDlg keeps one instance in Program.frmHelp and makes a new one once it is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// How to set up and use shortcut groups and shortcuts.
    /// </summary>
    public class HelpDlg : Form
    {
        private TextBox txtHelp;
        private Button cmdClose;

        public HelpDlg()
        {
            InitializeComponent();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            txtHelp = new TextBox();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // txtHelp
            // 
            txtHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtHelp.BackColor = Color.Khaki;
            txtHelp.Font = new Font("Arial", 8.75F);
            txtHelp.Location = new Point(9, 9);
            txtHelp.Multiline = true;
            txtHelp.Name = "txtHelp";
            txtHelp.ReadOnly = true;
            txtHelp.ScrollBars = ScrollBars.Vertical;
            txtHelp.Size = new Size(466, 310);
            txtHelp.TabIndex = 0;
            txtHelp.TabStop = false;
            txtHelp.Text = "HyperClick II presses keys and clicks the mouse for you.\r\n\r\n" +
                "SHORTCUT GROUPS\r\n" +
                "Your shortcuts are kept in groups. Each group has a trigger: a key (with Ctrl, Alt or " +
                "Shift if you like) or a mouse button, which turns all the shortcuts of the group on and " +
                "off. One group is on at a time.\r\n\r\n" +
                "SHORTCUTS\r\n" +
                "Each shortcut has a trigger of its own and a list of actions: keys, mouse clicks and " +
                "pauses. When you press its trigger, HyperClick presses the actions, either so many " +
                "times per second for as long as you hold the trigger down, or a set number of times.\r\n\r\n" +
                "SETTING THEM UP\r\n" +
                "Press Configure. New Group and New Shortcut add one, Modify changes the one selected " +
                "and Delete removes it. The wizard asks for a name, a trigger (put your mouse over the " +
                "target and press it), the actions (press them over the target, drag in pauses, click a " +
                "pause's wrench to change it, and move or delete actions with the mouse or the arrow and " +
                "Delete keys), and how the actions repeat.\r\n\r\n" +
                "USING THEM\r\n" +
                "Minimize HyperClick: it hides in the tray and its icon changes. Press a group's trigger " +
                "to turn the group on (the icon changes again, and HyperClick beeps if you asked it to), " +
                "then press the trigger of one of its shortcuts. Press the group's trigger again to turn " +
                "it off. Double-click the tray icon to bring the window back; the shortcuts stop while it " +
                "shows.\r\n\r\n" +
                "Exit, in the window or in the tray icon's menu, ends HyperClick.";
            // 
            // cmdClose
            // 
            cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdClose.BackColor = Color.LightSlateGray;
            cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdClose.Location = new Point(378, 328);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(97, 29);
            cmdClose.TabIndex = 1;
            cmdClose.Text = "Close";
            cmdClose.UseVisualStyleBackColor = false;
            cmdClose.Click += cmdClose_Click;
            // 
            // HelpDlg
            // 
            BackColor = Color.Gray;
            CancelButton = cmdClose;
            ClientSize = new Size(484, 366);
            Controls.Add(txtHelp);
            Controls.Add(cmdClose);
            MinimizeBox = false;
            Name = "HelpDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HyperClick II Help";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
