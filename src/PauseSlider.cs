/*
 * A small fixed tool window with a 10 to 5000 ms TrackBar and a label kept in step with it; OK,
 * the AcceptButton, closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// Asks the length of a pause. The callers set slider.Value before ShowDialog and read it
    /// after, however the dialog was closed.
    /// </summary>
    public class PauseSlider : Form
    {
        /// <summary>
        /// Milliseconds, 10 to 5000.
        /// </summary>
        internal TrackBar slider;
        private Label lblPause;
        private Button cmdOK;

        public PauseSlider()
        {
            InitializeComponent();
        }

        private void slider_ValueChanged(object sender, EventArgs e)
        {
            // The handler is attached after Value is first set, so InitializeComponent writes the
            // starting text itself.
            lblPause.Text = "Pause for " + slider.Value + " ms";
        }

        private void InitializeComponent()
        {
            slider = new TrackBar();
            lblPause = new Label();
            cmdOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(slider)).BeginInit();
            SuspendLayout();
            // 
            // slider
            // 
            slider.LargeChange = 250;
            slider.Location = new Point(9, 9);
            slider.Maximum = 5000;
            slider.Minimum = 10;
            slider.Name = "slider";
            slider.Size = new Size(306, 45);
            slider.SmallChange = 10;
            slider.TabIndex = 0;
            slider.TickFrequency = 250;
            slider.Value = 10;
            slider.ValueChanged += slider_ValueChanged;
            // 
            // lblPause
            // 
            lblPause.Font = new Font("Arial", 8.75F);
            lblPause.Location = new Point(9, 62);
            lblPause.Name = "lblPause";
            lblPause.Size = new Size(200, 20);
            lblPause.TabIndex = 1;
            lblPause.Text = "Pause for 10 ms";
            // 
            // cmdOK
            // 
            cmdOK.BackColor = Color.LightSlateGray;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOK.Location = new Point(218, 58);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(97, 29);
            cmdOK.TabIndex = 2;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // PauseSlider
            // 
            AcceptButton = cmdOK;
            BackColor = Color.Gray;
            ClientSize = new Size(324, 96);
            Controls.Add(slider);
            Controls.Add(lblPause);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "PauseSlider";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pause";
            ((System.ComponentModel.ISupportInitialize)(slider)).EndInit();
            ResumeLayout(false);
        }
    }
}
