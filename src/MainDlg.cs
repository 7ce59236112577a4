/*
 * Every Show and Hide passes through SetVisibleCore, so the tray double-click, the minimize check
 * in Resize and the close box only change visibility and the hook follows. m_bRestoring keeps the
 * restore path from being hidden again by its own Resize. Exit, from the button or the tray menu,
 * ends Program.context; Configure and Help open the other dialogs with Globals.CurrentIcon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// The main window and its tray icon. Minimizing or closing it hides it to the tray, which
    /// turns the hook on; showing it again turns the hook off. Only Exit ends the program.
    /// </summary>
    public class MainDlg : Form
    {
        private System.ComponentModel.IContainer components;
        internal NotifyIcon SystrayItem;
        private ContextMenuStrip mnuTray;
        private ToolStripMenuItem mnuExit;
        private Label lblInfo;
        private Button cmdConfigure;
        private Button cmdHelp;
        private Button cmdExit;
        /// <summary>
        /// True only while SystrayItem_DoubleClick shows and restores the window, so a Resize
        /// raised in between is not taken for a minimize.
        /// </summary>
        private bool m_bRestoring;

        public MainDlg()
        {
            InitializeComponent();
            // Reads Globals.CurrentIcon at construction, so that value has to be assigned before a
            // MainDlg is created, as the running test does.
            Icon = SystrayItem.Icon = Globals.CurrentIcon;
        }

        private void cmdConfigure_Click(object sender, EventArgs e)
        {
            // Modal over the main window, which stays shown, so the hook stays off while groups
            // are edited; using disposes the dialog once it closes.
            using (HyperSetListDlg dlg = new HyperSetListDlg {Icon = Globals.CurrentIcon})
            {
                dlg.ShowDialog(this);
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // One help window is kept, and made anew only after it was closed.
            if (Program.frmHelp == null || Program.frmHelp.IsDisposed)
            {
                Program.frmHelp = new HelpDlg {Icon = Globals.CurrentIcon};
            }
            Program.frmHelp.Show();
            Program.frmHelp.Activate();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Program.Main hides the tray icon, unhooks and saves once the context has ended.
            Program.context.ExitThread();
        }

        private void SystrayItem_DoubleClick(object sender, EventArgs e)
        {
            // Show() may raise Resize while the window still reads Minimized (Mono does): not a minimize.
            m_bRestoring = true;
            Show();
            // Restored after Show while m_bRestoring is still set, so the Resize this raises does
            // not hide the window again.
            WindowState = FormWindowState.Normal;
            m_bRestoring = false;
            Activate();
        }

        private void MainDlg_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && !m_bRestoring)
            {
                Hide();
            }
        }

        private void MainDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close box hides to the tray like minimizing does.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// The shortcuts run only while the window is hidden to the tray. Every Show and Hide
        /// comes through here, also where VisibleChanged is not raised (Mono, hiding a minimized
        /// window).
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            // Compared before the base call, since Visible changes inside it; a repeated Show or
            // Hide then leaves the hook alone.
            bool changed = value != Visible;
            base.SetVisibleCore(value);
            if (changed && value)
            {
                Hooks.Unhook();
            }
            else if (changed)
            {
                Hooks.Hook();
            }
        }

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
            components = new System.ComponentModel.Container();
            SystrayItem = new NotifyIcon(components);
            mnuTray = new ContextMenuStrip(components);
            mnuExit = new ToolStripMenuItem();
            lblInfo = new Label();
            cmdConfigure = new Button();
            cmdHelp = new Button();
            cmdExit = new Button();
            mnuTray.SuspendLayout();
            SuspendLayout();
            // 
            // SystrayItem
            // 
            SystrayItem.ContextMenuStrip = mnuTray;
            SystrayItem.Text = "HyperClick II";
            SystrayItem.Visible = true;
            SystrayItem.DoubleClick += SystrayItem_DoubleClick;
            // 
            // mnuTray
            // 
            mnuTray.Items.AddRange(new ToolStripItem[] {mnuExit});
            mnuTray.Name = "mnuTray";
            // 
            // mnuExit
            // 
            mnuExit.Name = "mnuExit";
            mnuExit.Text = "Exit";
            mnuExit.Click += cmdExit_Click;
            // 
            // lblInfo
            // 
            lblInfo.BackColor = Color.Khaki;
            lblInfo.Font = new Font("Arial", 8.75F);
            lblInfo.Location = new Point(9, 9);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(306, 50);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Minimize HyperClick to the tray to use your shortcuts. Double-click the tray icon to bring this window back.";
            lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmdConfigure
            // 
            cmdConfigure.BackColor = Color.LightSlateGray;
            cmdConfigure.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdConfigure.Location = new Point(9, 68);
            cmdConfigure.Name = "cmdConfigure";
            cmdConfigure.Size = new Size(97, 29);
            cmdConfigure.TabIndex = 1;
            cmdConfigure.Text = "Configure";
            cmdConfigure.UseVisualStyleBackColor = false;
            cmdConfigure.Click += cmdConfigure_Click;
            // 
            // cmdHelp
            // 
            cmdHelp.BackColor = Color.LightSlateGray;
            cmdHelp.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdHelp.Location = new Point(113, 68);
            cmdHelp.Name = "cmdHelp";
            cmdHelp.Size = new Size(97, 29);
            cmdHelp.TabIndex = 2;
            cmdHelp.Text = "Help";
            cmdHelp.UseVisualStyleBackColor = false;
            cmdHelp.Click += cmdHelp_Click;
            // 
            // cmdExit
            // 
            cmdExit.BackColor = Color.LightSlateGray;
            cmdExit.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdExit.Location = new Point(217, 68);
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size(97, 29);
            cmdExit.TabIndex = 3;
            cmdExit.Text = "Exit";
            cmdExit.UseVisualStyleBackColor = false;
            cmdExit.Click += cmdExit_Click;
            // 
            // MainDlg
            // 
            BackColor = Color.Gray;
            ClientSize = new Size(324, 106);
            Controls.Add(lblInfo);
            Controls.Add(cmdConfigure);
            Controls.Add(cmdHelp);
            Controls.Add(cmdExit);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HyperClick II";
            FormClosing += MainDlg_FormClosing;
            Resize += MainDlg_Resize;
            mnuTray.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
