/*
 * Shows a fixed, read-only licence text with two buttons whose DialogResult closes the modal
 * dialog; Decline is also the CancelButton, so Escape answers Cancel as well.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// The licence, shown on first use. Accept returns DialogResult.OK; Decline or closing the
    /// window returns Cancel, and Program.Main then ends.
    /// </summary>
    public class EULADialog : Form
    {
        private TextBox txtLicence;
        private Button cmdAccept;
        private Button cmdDecline;

        public EULADialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtLicence = new TextBox();
            cmdAccept = new Button();
            cmdDecline = new Button();
            SuspendLayout();
            // 
            // txtLicence
            // 
            txtLicence.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtLicence.BackColor = Color.Khaki;
            txtLicence.Font = new Font("Arial", 8.75F);
            txtLicence.Location = new Point(9, 9);
            txtLicence.Multiline = true;
            txtLicence.Name = "txtLicence";
            txtLicence.ReadOnly = true;
            txtLicence.ScrollBars = ScrollBars.Vertical;
            txtLicence.Size = new Size(466, 250);
            txtLicence.TabIndex = 0;
            txtLicence.TabStop = false;
            txtLicence.Text = "HyperClick II Licence Agreement\r\n\r\n" +
                "HyperClick II is provided \"as is\", without warranty of any kind, express or implied, " +
                "including but not limited to the warranties of merchantability, fitness for a particular " +
                "purpose and noninfringement. In no event shall the authors be liable for any claim, " +
                "damages or other liability arising from the use of HyperClick II.\r\n\r\n" +
                "HyperClick II presses keys and clicks the mouse in other programs for you. You are " +
                "responsible for how you use it, and for keeping to the rules of the programs and games " +
                "you use it with.\r\n\r\n" +
                "Press Accept to agree to these terms and use HyperClick II, or Decline to close it.";
            // 
            // cmdAccept
            // 
            cmdAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdAccept.BackColor = Color.LightSlateGray;
            cmdAccept.DialogResult = DialogResult.OK;
            cmdAccept.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdAccept.Location = new Point(275, 268);
            cmdAccept.Name = "cmdAccept";
            cmdAccept.Size = new Size(97, 29);
            cmdAccept.TabIndex = 1;
            cmdAccept.Text = "Accept";
            cmdAccept.UseVisualStyleBackColor = false;
            // 
            // cmdDecline
            // 
            cmdDecline.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdDecline.BackColor = Color.LightSlateGray;
            cmdDecline.DialogResult = DialogResult.Cancel;
            cmdDecline.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdDecline.Location = new Point(378, 268);
            cmdDecline.Name = "cmdDecline";
            cmdDecline.Size = new Size(97, 29);
            cmdDecline.TabIndex = 2;
            cmdDecline.Text = "Decline";
            cmdDecline.UseVisualStyleBackColor = false;
            // 
            // EULADialog
            // 
            BackColor = Color.Gray;
            CancelButton = cmdDecline;
            ClientSize = new Size(484, 306);
            Controls.Add(txtLicence);
            Controls.Add(cmdAccept);
            Controls.Add(cmdDecline);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EULADialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HyperClick II Licence";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
