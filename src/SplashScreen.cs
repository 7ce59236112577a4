using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// Borderless window shown while HyperClick starts; Program.Main writes its progress into
    /// StatusLabel.
    /// </summary>
    public class SplashScreen : Form
    {
        internal Label StatusLabel;
        private Label lblTitle;

        public SplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Program.Main shows the splash and its texts without running a message loop. Mono maps
        /// and paints windows only from its message loop, so the splash lets it run once here and
        /// at each new text.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            Application.DoEvents();
        }

        private void StatusLabel_TextChanged(object sender, EventArgs e)
        {
            StatusLabel.Refresh();
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            StatusLabel = new Label();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Arial", 20F, FontStyle.Bold);
            lblTitle.ForeColor = Color.Black;
            lblTitle.Name = "lblTitle";
            lblTitle.TabIndex = 0;
            lblTitle.Text = "HyperClick II";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // StatusLabel
            // 
            StatusLabel.BackColor = Color.LightGray;
            StatusLabel.Dock = DockStyle.Bottom;
            StatusLabel.Font = new Font("Arial", 8.5F);
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new Size(320, 24);
            StatusLabel.TabIndex = 1;
            StatusLabel.TextChanged += StatusLabel_TextChanged;
            StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            BackColor = Color.Gray;
            ClientSize = new Size(320, 140);
            Controls.Add(lblTitle);
            Controls.Add(StatusLabel);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HyperClick II";
            ResumeLayout(false);
        }
    }
}
