/*
 * Lays out the wizard's controls: five page panels of the same size, stacked at one location for
 * SetStep to show one at a time, plus the hover targets, the flow panels and the ExtraButtonTimer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

// ReSharper disable once CheckNamespace
namespace BrineRa.Utilities.HyperClickII
{
    public partial class ModificationDlg : Form
    {
        /// <summary>
        /// Disposing components also disposes ExtraButtonTimer, which was registered in that
        /// container, so its ticks stop.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModificationDlg));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.cmdBack = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtRepeatTypePrompt = new System.Windows.Forms.TextBox();
            this.pnlTrigger = new System.Windows.Forms.Panel();
            this.TriggerTarget = new System.Windows.Forms.Button();
            this.pnlTriggerLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTriggerPrompt = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNamePrompt = new System.Windows.Forms.TextBox();
            this.lblRepeatRate = new System.Windows.Forms.Label();
            this.udRepeatRate = new System.Windows.Forms.NumericUpDown();
            this.txtRepeatRatePrompt = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label lblName = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.pageName = new System.Windows.Forms.Panel();
            this.pageTrigger = new System.Windows.Forms.Panel();
            this.pageActions = new System.Windows.Forms.Panel();
            this.dropBtnDelete = new System.Windows.Forms.Button();
            this.dropBtnPause = new System.Windows.Forms.Button();
            this.pnlResponse = new System.Windows.Forms.Panel();
            this.ResponseTarget = new System.Windows.Forms.Button();
            this.pnlResponseLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.txtActionsPrompt = new System.Windows.Forms.TextBox();
            this.pageRepeatType = new System.Windows.Forms.Panel();
            this.optPerSec = new System.Windows.Forms.RadioButton();
            this.optSingle = new System.Windows.Forms.RadioButton();
            this.pageRepeatRate = new System.Windows.Forms.Panel();
            this.ExtraButtonTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRepeatRate)).BeginInit();
            this.pageName.SuspendLayout();
            this.pageTrigger.SuspendLayout();
            this.pageActions.SuspendLayout();
            this.pnlResponse.SuspendLayout();
            this.pageRepeatType.SuspendLayout();
            this.pageRepeatRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightSlateGray;
            this.cmdCancel.CausesValidation = false;
            this.cmdCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(9, 207);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(97, 29);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.TabStop = false;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext.BackColor = System.Drawing.Color.LightSlateGray;
            this.cmdNext.CausesValidation = false;
            this.cmdNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext.Location = new System.Drawing.Point(377, 207);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(97, 29);
            this.cmdNext.TabIndex = 7;
            this.cmdNext.Text = "Next";
            this.cmdNext.UseVisualStyleBackColor = false;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBack.BackColor = System.Drawing.Color.LightSlateGray;
            this.cmdBack.CausesValidation = false;
            this.cmdBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBack.Location = new System.Drawing.Point(274, 207);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(97, 29);
            this.cmdBack.TabIndex = 6;
            this.cmdBack.Text = "Back";
            this.cmdBack.UseVisualStyleBackColor = false;
            this.cmdBack.Visible = false;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.Khaki;
            this.txtDescription.CausesValidation = false;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtDescription.Location = new System.Drawing.Point(9, 276);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(465, 76);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.TabStop = false;
            this.txtDescription.Text = "HyperClick will press the Left Mouse button 50 times per second while the Middle" +
                " Mouse button is held down";
            // 
            // txtRepeatTypePrompt
            // 
            this.txtRepeatTypePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepeatTypePrompt.BackColor = System.Drawing.Color.Khaki;
            this.txtRepeatTypePrompt.CausesValidation = false;
            this.txtRepeatTypePrompt.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtRepeatTypePrompt.Location = new System.Drawing.Point(3, 3);
            this.txtRepeatTypePrompt.Multiline = true;
            this.txtRepeatTypePrompt.Name = "txtRepeatTypePrompt";
            this.txtRepeatTypePrompt.ReadOnly = true;
            this.txtRepeatTypePrompt.Size = new System.Drawing.Size(465, 68);
            this.txtRepeatTypePrompt.TabIndex = 0;
            this.txtRepeatTypePrompt.TabStop = false;
            this.txtRepeatTypePrompt.Text = "When you press the trigger, will this action repeat for as long as you hold the t" +
                "rigger down, or happen a specific number of times?";
            // 
            // pnlTrigger
            // 
            this.pnlTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrigger.AutoScroll = true;
            this.pnlTrigger.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.pnlTrigger.AutoScrollMinSize = new System.Drawing.Size(100, 25);
            this.pnlTrigger.BackColor = System.Drawing.Color.Gray;
            this.pnlTrigger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTrigger.CausesValidation = false;
            this.pnlTrigger.Controls.Add(this.TriggerTarget);
            this.pnlTrigger.Controls.Add(this.pnlTriggerLayout);
            this.pnlTrigger.Location = new System.Drawing.Point(99, 91);
            this.pnlTrigger.Name = "pnlTrigger";
            this.pnlTrigger.Size = new System.Drawing.Size(281, 43);
            this.pnlTrigger.TabIndex = 1;
            this.pnlTrigger.TabStop = true;
            // 
            // TriggerTarget
            // 
            this.TriggerTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TriggerTarget.BackColor = System.Drawing.Color.Ivory;
            this.TriggerTarget.Image = global::BrineRa.Utilities.HyperClickII.Properties.Resources.Target;
            this.TriggerTarget.Location = new System.Drawing.Point(-2, -3);
            this.TriggerTarget.Name = "TriggerTarget";
            this.TriggerTarget.Size = new System.Drawing.Size(42, 43);
            this.TriggerTarget.TabIndex = 0;
            this.TriggerTarget.UseVisualStyleBackColor = false;
            this.TriggerTarget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TriggerTarget_KeyDown);
            this.TriggerTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TriggerTarget_MouseDown);
            this.TriggerTarget.MouseEnter += new System.EventHandler(this.TriggerTarget_MouseEnter);
            this.TriggerTarget.MouseLeave += new System.EventHandler(this.TriggerTarget_MouseLeave);
            this.TriggerTarget.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TriggerTarget_PreviewKeyDown);
            // 
            // pnlTriggerLayout
            // 
            this.pnlTriggerLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTriggerLayout.BackColor = System.Drawing.Color.Gray;
            this.pnlTriggerLayout.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTriggerLayout.Location = new System.Drawing.Point(39, 2);
            this.pnlTriggerLayout.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTriggerLayout.Name = "pnlTriggerLayout";
            this.pnlTriggerLayout.Size = new System.Drawing.Size(235, 34);
            this.pnlTriggerLayout.TabIndex = 1;
            this.pnlTriggerLayout.TabStop = true;
            // 
            // txtTriggerPrompt
            // 
            this.txtTriggerPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTriggerPrompt.BackColor = System.Drawing.Color.Khaki;
            this.txtTriggerPrompt.CausesValidation = false;
            this.txtTriggerPrompt.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtTriggerPrompt.Location = new System.Drawing.Point(3, 3);
            this.txtTriggerPrompt.Multiline = true;
            this.txtTriggerPrompt.Name = "txtTriggerPrompt";
            this.txtTriggerPrompt.ReadOnly = true;
            this.txtTriggerPrompt.Size = new System.Drawing.Size(465, 68);
            this.txtTriggerPrompt.TabIndex = 0;
            this.txtTriggerPrompt.TabStop = false;
            this.txtTriggerPrompt.Text = "What are you going to press to \"trigger\" this shortcut?   (put your mouse over th" +
                "e target before you press it)";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtName.Location = new System.Drawing.Point(114, 91);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(218, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtNamePrompt
            // 
            this.txtNamePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNamePrompt.BackColor = System.Drawing.Color.Khaki;
            this.txtNamePrompt.CausesValidation = false;
            this.txtNamePrompt.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtNamePrompt.Location = new System.Drawing.Point(3, 3);
            this.txtNamePrompt.Multiline = true;
            this.txtNamePrompt.Name = "txtNamePrompt";
            this.txtNamePrompt.ReadOnly = true;
            this.txtNamePrompt.Size = new System.Drawing.Size(465, 68);
            this.txtNamePrompt.TabIndex = 0;
            this.txtNamePrompt.TabStop = false;
            this.txtNamePrompt.Text = "What do you want to call this shortcut?";
            // 
            // lblRepeatRate
            // 
            this.lblRepeatRate.AutoSize = true;
            this.lblRepeatRate.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeatRate.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lblRepeatRate.ForeColor = System.Drawing.Color.Black;
            this.lblRepeatRate.Location = new System.Drawing.Point(191, 94);
            this.lblRepeatRate.Name = "lblRepeatRate";
            this.lblRepeatRate.Size = new System.Drawing.Size(103, 15);
            this.lblRepeatRate.TabIndex = 2;
            this.lblRepeatRate.Text = "times per second";
            // 
            // udRepeatRate
            // 
            this.udRepeatRate.Font = new System.Drawing.Font("Arial", 8.75F);
            this.udRepeatRate.Location = new System.Drawing.Point(137, 92);
            this.udRepeatRate.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.udRepeatRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRepeatRate.Name = "udRepeatRate";
            this.udRepeatRate.Size = new System.Drawing.Size(51, 21);
            this.udRepeatRate.TabIndex = 1;
            this.udRepeatRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRepeatRate.ValueChanged += new System.EventHandler(this.udRepeatRate_ValueChanged);
            // 
            // txtRepeatRatePrompt
            // 
            this.txtRepeatRatePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepeatRatePrompt.BackColor = System.Drawing.Color.Khaki;
            this.txtRepeatRatePrompt.CausesValidation = false;
            this.txtRepeatRatePrompt.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtRepeatRatePrompt.Location = new System.Drawing.Point(3, 3);
            this.txtRepeatRatePrompt.Multiline = true;
            this.txtRepeatRatePrompt.Name = "txtRepeatRatePrompt";
            this.txtRepeatRatePrompt.ReadOnly = true;
            this.txtRepeatRatePrompt.Size = new System.Drawing.Size(465, 68);
            this.txtRepeatRatePrompt.TabIndex = 0;
            this.txtRepeatRatePrompt.TabStop = false;
            this.txtRepeatRatePrompt.Text = "How often will it repeat?";
            // 
            // lblName
            // 
            lblName.BackColor = System.Drawing.Color.LightGray;
            lblName.CausesValidation = false;
            lblName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblName.Font = new System.Drawing.Font("Arial", 8.5F);
            lblName.ForeColor = System.Drawing.Color.Black;
            lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblName.ImageIndex = 4;
            lblName.Location = new System.Drawing.Point(9, 7);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(151, 21);
            lblName.TabIndex = 9;
            lblName.Text = "Instructions";
            lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.BackColor = System.Drawing.Color.LightGray;
            label1.CausesValidation = false;
            label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label1.Font = new System.Drawing.Font("Arial", 8.5F);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.ImageIndex = 4;
            label1.Location = new System.Drawing.Point(9, 251);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(151, 22);
            label1.TabIndex = 9;
            label1.Text = "Description";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pageName
            // 
            this.pageName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageName.Controls.Add(this.txtName);
            this.pageName.Controls.Add(this.txtNamePrompt);
            this.pageName.Location = new System.Drawing.Point(6, 29);
            this.pageName.Name = "pageName";
            this.pageName.Size = new System.Drawing.Size(473, 172);
            this.pageName.TabIndex = 0;
            // 
            // pageTrigger
            // 
            this.pageTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageTrigger.Controls.Add(this.pnlTrigger);
            this.pageTrigger.Controls.Add(this.txtTriggerPrompt);
            this.pageTrigger.Location = new System.Drawing.Point(6, 29);
            this.pageTrigger.Name = "pageTrigger";
            this.pageTrigger.Size = new System.Drawing.Size(473, 172);
            this.pageTrigger.TabIndex = 1;
            // 
            // pageActions
            // 
            this.pageActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageActions.Controls.Add(this.dropBtnDelete);
            this.pageActions.Controls.Add(this.dropBtnPause);
            this.pageActions.Controls.Add(this.pnlResponse);
            this.pageActions.Controls.Add(this.txtActionsPrompt);
            this.pageActions.Location = new System.Drawing.Point(6, 29);
            this.pageActions.Name = "pageActions";
            this.pageActions.Size = new System.Drawing.Size(473, 172);
            this.pageActions.TabIndex = 2;
            // 
            // dropBtnDelete
            // 
            this.dropBtnDelete.AllowDrop = true;
            this.dropBtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropBtnDelete.BackColor = System.Drawing.Color.LightSlateGray;
            this.dropBtnDelete.CausesValidation = false;
            this.dropBtnDelete.ForeColor = System.Drawing.SystemColors.Control;
            this.dropBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("dropBtnDelete.Image")));
            this.dropBtnDelete.Location = new System.Drawing.Point(426, 36);
            this.dropBtnDelete.Name = "dropBtnDelete";
            this.dropBtnDelete.Size = new System.Drawing.Size(44, 44);
            this.dropBtnDelete.TabIndex = 2;
            this.dropBtnDelete.TabStop = false;
            this.dropBtnDelete.UseVisualStyleBackColor = false;
            this.dropBtnDelete.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropBtnDelete_DragDrop);
            this.dropBtnDelete.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropBtnDelete_DragEnter);
            // 
            // dropBtnPause
            // 
            this.dropBtnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropBtnPause.BackColor = System.Drawing.Color.LightSlateGray;
            this.dropBtnPause.CausesValidation = false;
            this.dropBtnPause.ForeColor = System.Drawing.SystemColors.Control;
            this.dropBtnPause.Image = ((System.Drawing.Image)(resources.GetObject("dropBtnPause.Image")));
            this.dropBtnPause.Location = new System.Drawing.Point(376, 36);
            this.dropBtnPause.Name = "dropBtnPause";
            this.dropBtnPause.Size = new System.Drawing.Size(44, 44);
            this.dropBtnPause.TabIndex = 1;
            this.dropBtnPause.TabStop = false;
            this.dropBtnPause.UseVisualStyleBackColor = false;
            this.dropBtnPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dropBtnPause_MouseDown);
            // 
            // pnlResponse
            // 
            this.pnlResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResponse.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.pnlResponse.BackColor = System.Drawing.Color.Gray;
            this.pnlResponse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlResponse.CausesValidation = false;
            this.pnlResponse.Controls.Add(this.ResponseTarget);
            this.pnlResponse.Controls.Add(this.pnlResponseLayout);
            this.pnlResponse.Location = new System.Drawing.Point(3, 86);
            this.pnlResponse.Name = "pnlResponse";
            this.pnlResponse.Padding = new System.Windows.Forms.Padding(3);
            this.pnlResponse.Size = new System.Drawing.Size(467, 84);
            this.pnlResponse.TabIndex = 3;
            this.pnlResponse.TabStop = true;
            this.pnlResponse.Resize += new System.EventHandler(this.pnlResponse_Resize);
            // 
            // ResponseTarget
            // 
            this.ResponseTarget.AutoSize = true;
            this.ResponseTarget.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResponseTarget.BackColor = System.Drawing.Color.Ivory;
            this.ResponseTarget.Image = global::BrineRa.Utilities.HyperClickII.Properties.Resources.Target;
            this.ResponseTarget.Location = new System.Drawing.Point(0, 0);
            this.ResponseTarget.MaximumSize = new System.Drawing.Size(42, 42);
            this.ResponseTarget.Name = "ResponseTarget";
            this.ResponseTarget.Size = new System.Drawing.Size(42, 42);
            this.ResponseTarget.TabIndex = 0;
            this.ResponseTarget.UseVisualStyleBackColor = false;
            this.ResponseTarget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResponseTarget_KeyDown);
            this.ResponseTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResponseTarget_MouseDown);
            this.ResponseTarget.MouseEnter += new System.EventHandler(this.ResponseTarget_MouseEnter);
            this.ResponseTarget.MouseLeave += new System.EventHandler(this.ResponseTarget_MouseLeave);
            this.ResponseTarget.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ResponseTarget_PreviewKeyDown);
            // 
            // pnlResponseLayout
            // 
            this.pnlResponseLayout.AllowDrop = true;
            this.pnlResponseLayout.AutoScroll = true;
            this.pnlResponseLayout.BackColor = System.Drawing.Color.Gray;
            this.pnlResponseLayout.CausesValidation = false;
            this.pnlResponseLayout.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlResponseLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResponseLayout.Location = new System.Drawing.Point(3, 3);
            this.pnlResponseLayout.Margin = new System.Windows.Forms.Padding(2);
            this.pnlResponseLayout.MinimumSize = new System.Drawing.Size(10, 10);
            this.pnlResponseLayout.Name = "pnlResponseLayout";
            this.pnlResponseLayout.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlResponseLayout.Size = new System.Drawing.Size(457, 74);
            this.pnlResponseLayout.TabIndex = 1;
            this.pnlResponseLayout.TabStop = true;
            this.pnlResponseLayout.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlResponseLayout_ControlAdded);
            this.pnlResponseLayout.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pnlResponseLayout_ControlRemoved);
            this.pnlResponseLayout.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlResponseLayout_DragDrop);
            this.pnlResponseLayout.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlResponseLayout_DragEnter);
            // 
            // txtActionsPrompt
            // 
            this.txtActionsPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActionsPrompt.BackColor = System.Drawing.Color.Khaki;
            this.txtActionsPrompt.CausesValidation = false;
            this.txtActionsPrompt.Font = new System.Drawing.Font("Arial", 8.75F);
            this.txtActionsPrompt.Location = new System.Drawing.Point(3, 3);
            this.txtActionsPrompt.Multiline = true;
            this.txtActionsPrompt.Name = "txtActionsPrompt";
            this.txtActionsPrompt.ReadOnly = true;
            this.txtActionsPrompt.Size = new System.Drawing.Size(352, 68);
            this.txtActionsPrompt.TabIndex = 0;
            this.txtActionsPrompt.TabStop = false;
            this.txtActionsPrompt.Text = "What is HyperClick going to \"press\" when you press the trigger?   (you can also" +
                " move stuff around with the mouse or arrow keys, and drag in pauses)";
            // 
            // pageRepeatType
            // 
            this.pageRepeatType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageRepeatType.Controls.Add(this.optPerSec);
            this.pageRepeatType.Controls.Add(this.optSingle);
            this.pageRepeatType.Controls.Add(this.txtRepeatTypePrompt);
            this.pageRepeatType.Location = new System.Drawing.Point(6, 29);
            this.pageRepeatType.Name = "pageRepeatType";
            this.pageRepeatType.Size = new System.Drawing.Size(473, 172);
            this.pageRepeatType.TabIndex = 3;
            // 
            // optPerSec
            // 
            this.optPerSec.AutoSize = true;
            this.optPerSec.Checked = true;
            this.optPerSec.Font = new System.Drawing.Font("Arial", 8.75F);
            this.optPerSec.ForeColor = System.Drawing.Color.Black;
            this.optPerSec.Location = new System.Drawing.Point(89, 92);
            this.optPerSec.Name = "optPerSec";
            this.optPerSec.Size = new System.Drawing.Size(228, 19);
            this.optPerSec.TabIndex = 1;
            this.optPerSec.TabStop = true;
            this.optPerSec.Text = "Repeat while the trigger is held down";
            this.optPerSec.UseVisualStyleBackColor = true;
            this.optPerSec.CheckedChanged += new System.EventHandler(this.optPerSec_CheckedChanged);
            // 
            // optSingle
            // 
            this.optSingle.AutoSize = true;
            this.optSingle.Font = new System.Drawing.Font("Arial", 8.75F);
            this.optSingle.ForeColor = System.Drawing.Color.Black;
            this.optSingle.Location = new System.Drawing.Point(89, 115);
            this.optSingle.Name = "optSingle";
            this.optSingle.Size = new System.Drawing.Size(169, 19);
            this.optSingle.TabIndex = 2;
            this.optSingle.Text = "A specific number of times";
            this.optSingle.UseVisualStyleBackColor = true;
            this.optSingle.CheckedChanged += new System.EventHandler(this.optSingle_CheckedChanged);
            // 
            // pageRepeatRate
            // 
            this.pageRepeatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageRepeatRate.Controls.Add(this.udRepeatRate);
            this.pageRepeatRate.Controls.Add(this.lblRepeatRate);
            this.pageRepeatRate.Controls.Add(this.txtRepeatRatePrompt);
            this.pageRepeatRate.Location = new System.Drawing.Point(6, 29);
            this.pageRepeatRate.Name = "pageRepeatRate";
            this.pageRepeatRate.Size = new System.Drawing.Size(473, 172);
            this.pageRepeatRate.TabIndex = 4;
            // 
            // ExtraButtonTimer
            // 
            this.ExtraButtonTimer.Enabled = true;
            this.ExtraButtonTimer.Tick += new System.EventHandler(this.ExtraButtonTimer_Tick);
            // 
            // ModificationDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(484, 364);
            this.Controls.Add(label1);
            this.Controls.Add(lblName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.pageActions);
            this.Controls.Add(this.pageRepeatType);
            this.Controls.Add(this.pageRepeatRate);
            this.Controls.Add(this.pageName);
            this.Controls.Add(this.pageTrigger);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ModificationDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModificationDlg_FormClosing);
            this.pnlTrigger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udRepeatRate)).EndInit();
            this.pageName.ResumeLayout(false);
            this.pageName.PerformLayout();
            this.pageTrigger.ResumeLayout(false);
            this.pageTrigger.PerformLayout();
            this.pageActions.ResumeLayout(false);
            this.pageActions.PerformLayout();
            this.pnlResponse.ResumeLayout(false);
            this.pnlResponse.PerformLayout();
            this.pageRepeatType.ResumeLayout(false);
            this.pageRepeatType.PerformLayout();
            this.pageRepeatRate.ResumeLayout(false);
            this.pageRepeatRate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Button cmdCancel;
        private Button cmdNext;
        private Button cmdBack;
        private TextBox txtDescription;
        private TextBox txtRepeatTypePrompt;
        private TextBox txtTriggerPrompt;
        private TextBox txtName;
        private TextBox txtNamePrompt;
        private TextBox txtRepeatRatePrompt;
        private Panel pnlTrigger;
        private Button TriggerTarget;
        private FlowLayoutPanel pnlTriggerLayout;
        private Label lblRepeatRate;
        private NumericUpDown udRepeatRate;
        private Panel pageName;
        private Panel pageTrigger;
        private Panel pageActions;
        private Panel pnlResponse;
        private Button ResponseTarget;
        private FlowLayoutPanel pnlResponseLayout;
        private TextBox txtActionsPrompt;
        private Panel pageRepeatType;
        private Panel pageRepeatRate;
        private RadioButton optPerSec;
        private RadioButton optSingle;
        private Button dropBtnDelete;
        private Button dropBtnPause;
        /// <summary>
        /// Enabled from construction with the default interval, so recorded response steps turn
        /// into buttons within a tick.
        /// </summary>
        private System.Windows.Forms.Timer ExtraButtonTimer;

        private System.ComponentModel.IContainer components;
    }
}
