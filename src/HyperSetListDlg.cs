/*
 * Builds a settings window that lists each shortcut group in Globals.HyperSets as a
 * HyperSetListPanel, with the group's shortcuts inside it, and shows the chosen item's description
 * in txtDesc. The current choice is held in m_HyperSet and m_ActionSet and applied through
 * SetSelected. Modify, Delete, New Shortcut and New Group open ModificationDlg or a confirmation
 * box, then call Program.SaveSets. After that, SelectCurrent rebuilds the list and applies the
 * same choice again. The list is scrolled by moving pnlHyperSetList inside pnlTree with a separate
 * VScrollBar, not by autoscroll. The two check boxes write Settings.Default and save at once.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII.Properties;

#endregion

namespace BrineRa.Utilities.HyperClickII
{
    public class HyperSetListDlg : Form
    {
        /// <summary>
        /// Both fields are null when nothing is selected. SetSelected sets m_ActionSet only
        /// together with m_HyperSet, the group that holds a matching shortcut.
        /// </summary>
        internal HyperSet m_HyperSet;
        internal ActionSet m_ActionSet;
        private System.ComponentModel.IContainer components;
        private Button cmdOK;
        private Label slideBottomBorder;
        private ToolTip toolTip;
        private Timer ExtraButtonTimer;
        private Button cmdModify;
        private Button cmdDelete;
        private VScrollBar HyperListScroll;
        private Panel pnlTree;
        private FlowLayoutPanel pnlHyperSetList;
        private Button cmdNewShortcut;
        private Button cmdNewHyperSet;
        private Label lblName;
        private CheckBox chkBeep;
        private CheckBox chkAutoMin;
        private FlowLayoutPanel flowLayoutPanel1;
        private TextBox txtDesc;

        /// <summary>
        /// The list is loaded before the boxes are checked. If a stored setting is true, the
        /// CheckedChanged handler runs during construction, writes the same value back and saves.
        /// </summary>
        public HyperSetListDlg()
        {
            InitializeComponent();
            LoadHyperSetList();
            chkAutoMin.Checked = Settings.Default.AutoMinimize;
            chkBeep.Checked = Settings.Default.BeepOn;
        }

        private void LoadHyperSetList()
        {
            // Clear only detaches the old panels, so they are disposed after it. The height starts
            // from nothing, so an empty list does not keep the last list's scroll range.
            Control[] oldPanels = pnlHyperSetList.Controls.Cast<Control>().ToArray();
            pnlHyperSetList.Controls.Clear();
            foreach (Control oldPanel in oldPanels)
                oldPanel.Dispose();
            // Each height change raises pnlHyperSetList_Resize, so the scroll range is worked out
            // again after each panel is added. For example, a 20-pixel panel with margins of 3 and
            // 3 adds 26.
            pnlHyperSetList.Height = 0;
            foreach (HyperSet hs in Globals.HyperSets)
            {
                HyperSetListPanel hsp = new HyperSetListPanel(hs, pnlHyperSetList, this);
                pnlHyperSetList.Controls.Add(hsp);
                pnlHyperSetList.Height += (hsp.Height + pnlHyperSetList.Margin.Top +
                                           pnlHyperSetList.Margin.Bottom);
                // The panel takes 95% of the list width, truncated; a width of 143 gives 135.85,
                // which becomes 135.
                hsp.Width = (int) (pnlHyperSetList.Width*0.95);
                hsp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
        }

        /// <summary>
        /// The panels are rebuilt from Globals.HyperSets and the stored choice is looked up again
        /// through Matches. This lets the choice apply to objects that were reloaded, not only to
        /// the same instances.
        /// </summary>
        private void SelectCurrent()
        {
            LoadHyperSetList();
            SetSelected(m_HyperSet, m_ActionSet);
        }

        public bool SetSelected(HyperSet set)
        {
            return SetSelected(set, null);
        }

        public bool SetSelected(ActionSet action)
        {
            return SetSelected(null, action);
        }

        /// <summary>
        /// Clears the old choice first. A shortcut takes precedence over a group. If nothing in
        /// Globals.HyperSets matches, the method calls itself with two nulls, which shows the "no
        /// selection" text and hides the buttons.
        /// </summary>
        private bool SetSelected(HyperSet set, ActionSet action)
        {
            m_ActionSet = null;
            m_HyperSet = null;
            string intro = "";
            if (action != null)
            {
                // Picks the first group with at least one shortcut that matches the requested one.
                m_HyperSet = Globals.HyperSets.Where(h => h.ActionSets.Where(actionset => actionset.Matches(action)).Count() > 0).FirstOrDefault();
                if (m_HyperSet == null)
                    return SetSelected(null, null);
                m_ActionSet = m_HyperSet.ActionSets.Where(s => s.Matches(action)).First();
                
                if (m_ActionSet == null)
                    return SetSelected(m_HyperSet, null);
                intro = "(if the shortcut group \"" + m_HyperSet.HyperSetName +
                        "\" is enabled)" +
                        System.Environment.NewLine +
                        m_ActionSet.Desc + System.Environment.NewLine +
                        System.Environment.NewLine;
            }
            else if (set != null)
            {
                m_HyperSet = Globals.HyperSets.Where(h => h.Matches(set)).FirstOrDefault();
                if (m_HyperSet == null)
                    return SetSelected(null, null);
                intro = m_HyperSet.Desc + System.Environment.NewLine +
                        System.Environment.NewLine;
            }
            string desc = intro + "Select an item to the left to view the description or change the settings";
            if (m_HyperSet == null)
                desc += ", or press the button below to create a new group of shortcuts";
            else
                desc += ", or press a button below to change the one you selected";
            txtDesc.Text = desc;
            if (m_HyperSet != null)
            {
                toolTip.SetToolTip(cmdNewShortcut, "Add a new shortcut to the \"" +
                                                   m_HyperSet.HyperSetName + "\" group");
                toolTip.SetToolTip(cmdModify, "Modify the \"" + m_HyperSet.HyperSetName + "\" group");
                toolTip.SetToolTip(cmdDelete, "Delete the \"" + m_HyperSet.HyperSetName + "\" group of shortcuts");
            }
            // These run after the group tooltips, so with a shortcut chosen, Modify and Delete
            // describe the shortcut. New Shortcut still names the group.
            if (m_ActionSet != null)
            {
                toolTip.SetToolTip(cmdModify, "Modify the \"" + m_ActionSet.ActionSetName + "\" shortcut");
                toolTip.SetToolTip(cmdDelete, "Delete the \"" + m_ActionSet.ActionSetName + "\" shortcut");
            }
            // The arguments decide this. A lookup that fails has already returned through the
            // two-null call, so here a non-null argument means something was found.
            cmdDelete.Visible = cmdModify.Visible = (action != null || set != null);
            cmdNewShortcut.Visible = (m_HyperSet != null);
            // Every control in the list is a HyperSetListPanel added by LoadHyperSetList. Only the
            // panel for the chosen group is expanded; ActivateAction gets null when only a group
            // is chosen.
            foreach (HyperSetListPanel p in pnlHyperSetList.Controls)
            {
                if (p.HyperSet.Matches(m_HyperSet))
                {
                    p.Collapse(false);
                    p.ActivateAction(m_ActionSet);
                }
                else
                    p.Collapse(true);
            }
            return true;
        }

        /// <summary>
        /// The visible height is the tree height less 6 pixels of border and inset. With the tree
        /// at 275 and the list at 300, the maximum is 300 - 269 = 31. When the list fits, it is
        /// placed back at the 3-pixel top offset.
        /// </summary>
        private void pnlHyperSetList_Resize(object sender, EventArgs e)
        {
            if (pnlHyperSetList.Height <= pnlTree.Height - 6)
            {
                HyperListScroll.Enabled = false;
                HyperListScroll.Maximum = 0;
                HyperListScroll.Value = 0;
                pnlHyperSetList.Top = 3;
            }
            else
            {
                HyperListScroll.Enabled = true;
                HyperListScroll.Maximum =
                    pnlHyperSetList.Height - (pnlTree.Height - 6);
            }
        }

        private void HyperListScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the list up by the scroll value, keeping the same 3-pixel offset that the
            // Resize handler uses.
            pnlHyperSetList.Top = -HyperListScroll.Value + 3;
        }

        /// <summary>
        /// Clones are taken before the dialog opens, because the dialog is given the chosen objects
        /// and not the copies. On Cancel, the sets are reloaded from storage and the clones become
        /// the choice, so SelectCurrent can find the reloaded matches.
        /// </summary>
        private void cmdModify_Click(object sender, EventArgs e)
        {
            HyperSet tmpHyperSet = m_HyperSet == null ? null : m_HyperSet.Clone();
            ActionSet tmpActionSet = m_ActionSet == null ? null : m_ActionSet.Clone();
            ModificationDlg modDlg = new ModificationDlg(m_ActionSet, m_HyperSet)
            {Icon = Globals.CurrentIcon};
            if (modDlg.ShowDialog(this) == DialogResult.OK)
            {
                Program.SaveSets();
            }
            else
            {
                Program.LoadSets();
                m_HyperSet = tmpHyperSet;
                m_ActionSet = tmpActionSet;
            }
            modDlg.Dispose();
            SelectCurrent();
        }

        /// <summary>
        /// A chosen shortcut is handled first. The method returns whatever the answer, so its group
        /// is never deleted in the same click.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (m_ActionSet != null)
            {
                if (CustomMsgBox.Show(StringConstants.PROMPT_ConfirmDeleteAction(
                    m_ActionSet.ActionSetName), StringConstants.PROMPT_TITLE_ConfirmDelete,
                                      MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    m_HyperSet.ActionSets.Remove(m_ActionSet);
                    Program.SaveSets();
                    m_ActionSet = null;
                    SelectCurrent();
                }
                return;
            }
            if ((m_HyperSet != null) &&
                (CustomMsgBox.Show(StringConstants.PROMPT_ConfirmDeleteHyperSet(m_HyperSet.HyperSetName),
                                   StringConstants.PROMPT_TITLE_ConfirmDelete, MessageBoxButtons.YesNo)
                 == DialogResult.Yes))
            {
                Globals.HyperSets.Remove(m_HyperSet);
                Program.SaveSets();
                m_HyperSet = null;
                m_ActionSet = null;
                SelectCurrent();
            }
        }

        /// <summary>
        /// Tries "New Shortcut", then "New Shortcut1", "New Shortcut2" and so on, until
        /// IsChildNameValid returns an empty string. This button is visible only when a group is
        /// chosen, so m_HyperSet is set here. The shortcut is added only when the dialog returns
        /// OK.
        /// </summary>
        private void cmdNewShortcut_Click(object sender, EventArgs e)
        {
            ActionSet set = new ActionSet();
            int tmpCount = 1;
            string tmpName = "New Shortcut";
            while (m_HyperSet.IsChildNameValid(set, tmpName) != "")
            {
                tmpName = "New Shortcut" + tmpCount;
                tmpCount++;
            }
            set.ActionSetName = tmpName;
            ModificationDlg modDlg = new ModificationDlg(set, m_HyperSet) {Icon = Globals.CurrentIcon};
            if (modDlg.ShowDialog(this) == DialogResult.OK)
            {
                m_HyperSet.ActionSets.Add(modDlg.m_ActionSet);
                Program.SaveSets();
                m_ActionSet = modDlg.m_ActionSet;
                SelectCurrent();
            }
            modDlg.Dispose();
        }

        /// <summary>
        /// Uses the same naming loop with a space before the number: "New Shortcut Group", then
        /// "New Shortcut Group 1". The dialog gets no shortcut, only the new group.
        /// </summary>
        private void cmdNewHyperSet_Click(object sender, EventArgs e)
        {
            HyperSet set = new HyperSet();
            int tmpCount = 1;
            string tmpName = "New Shortcut Group";
            while (HyperSet.IsHyperSetNameValid(set, tmpName) != "")
            {
                tmpName = "New Shortcut Group " + tmpCount;
                tmpCount++;
            }
            set.HyperSetName = tmpName;
            ModificationDlg modDlg = new ModificationDlg(null, set) {Icon = Globals.CurrentIcon};
            if (modDlg.ShowDialog(this) == DialogResult.OK)
            {
                Globals.HyperSets.Add(modDlg.m_HyperSet);
                Program.SaveSets();
                m_HyperSet = modDlg.m_HyperSet;
                m_ActionSet = null;
                SelectCurrent();
            }
            modDlg.Dispose();
        }

        /// <summary>
        /// Each toggle is saved right away, not when the window closes.
        /// </summary>
        private void chkBeep_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.BeepOn = chkBeep.Checked;
            Program.SaveSets();
        }

        private void chkAutoMin_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.AutoMinimize = chkAutoMin.Checked;
            Program.SaveSets();
        }

        /// <summary>
        /// cmdOK has DialogResult OK, so the window closes after this handler returns. The reminder
        /// lists every group's trigger and then each shortcut's trigger, unless NoReminder is set.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (Settings.Default.NoReminder == false)
            {
                ReminderDlg rm = new ReminderDlg {Icon = Globals.CurrentIcon};
                string names = "To use your shortcuts, minimize HyperClick, activate a shortcut group, and press the trigger for a shortcut:" +
                    Environment.NewLine + Environment.NewLine;
                foreach (HyperSet set in Globals.HyperSets)
                {
                    names += "FIRST press (" + set.Trigger.Desc() +
                         ") to activate and deactivate all the shortcuts in the \"" + set.HyperSetName + "\" group ";
                    if (set.ActionSets.Count == 0)
                        names += "with no shortcuts";
                    else
                        names += "AND THEN PRESS:";
                    names += Environment.NewLine;

                    foreach (ActionSet aset in set.ActionSets)
                    {
                        names += "»     (" + aset.Trigger.Desc() +
                            ") to fire the shortcut \"" + aset.ActionSetName + "\"" + Environment.NewLine;
                    }
                    names += Environment.NewLine;
                }
                rm.txtReminder.Text = names;
                rm.ShowDialog(this);
                rm.Dispose();
            }
        }

        /// <summary>
        /// Only the components container is disposed here. It holds the tooltip and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlHyperSetList sits inside pnlTree, and HyperListScroll sits outside
        /// it. The list's Resize event and the scroll bar's Scroll event drive the manual scrolling
        /// above. Modify, Delete and New Shortcut start hidden until SetSelected shows them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (HyperSetListDlg));
            cmdOK = new Button();
            slideBottomBorder = new Label();
            toolTip = new ToolTip(components);
            cmdNewHyperSet = new Button();
            cmdNewShortcut = new Button();
            pnlTree = new Panel();
            pnlHyperSetList = new FlowLayoutPanel();
            cmdDelete = new Button();
            cmdModify = new Button();
            ExtraButtonTimer = new Timer(components);
            HyperListScroll = new VScrollBar();
            lblName = new Label();
            chkBeep = new CheckBox();
            chkAutoMin = new CheckBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            txtDesc = new TextBox();
            pnlTree.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // cmdOK
            // 
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.BackColor = Color.LightSlateGray;
            cmdOK.CausesValidation = false;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOK.ForeColor = Color.Black;
            cmdOK.Location = new Point(393, 330);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(85, 30);
            cmdOK.TabIndex = 11;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            cmdOK.Click += cmdOK_Click;
            // 
            // slideBottomBorder
            // 
            slideBottomBorder.BackColor = Color.DarkGray;
            slideBottomBorder.BorderStyle = BorderStyle.Fixed3D;
            slideBottomBorder.CausesValidation = false;
            slideBottomBorder.Dock = DockStyle.Bottom;
            slideBottomBorder.FlatStyle = FlatStyle.Popup;
            slideBottomBorder.Location = new Point(0, 324);
            slideBottomBorder.Name = "slideBottomBorder";
            slideBottomBorder.Size = new Size(484, 40);
            slideBottomBorder.TabIndex = 8;
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 20;
            // 
            // cmdNewHyperSet
            // 
            cmdNewHyperSet.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdNewHyperSet.BackColor = Color.LightSlateGray;
            cmdNewHyperSet.CausesValidation = false;
            cmdNewHyperSet.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdNewHyperSet.Location = new Point(133, 38);
            cmdNewHyperSet.Name = "cmdNewHyperSet";
            cmdNewHyperSet.Size = new Size(124, 29);
            cmdNewHyperSet.TabIndex = 7;
            cmdNewHyperSet.Text = "New Group";
            toolTip.SetToolTip(cmdNewHyperSet, "Create a new group of related shortcuts");
            cmdNewHyperSet.UseVisualStyleBackColor = false;
            cmdNewHyperSet.Click += cmdNewHyperSet_Click;
            // 
            // cmdNewShortcut
            // 
            cmdNewShortcut.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdNewShortcut.BackColor = Color.LightSlateGray;
            cmdNewShortcut.CausesValidation = false;
            cmdNewShortcut.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdNewShortcut.Location = new Point(133, 3);
            cmdNewShortcut.Name = "cmdNewShortcut";
            cmdNewShortcut.Size = new Size(124, 29);
            cmdNewShortcut.TabIndex = 5;
            cmdNewShortcut.Text = "New Shortcut";
            toolTip.SetToolTip(cmdNewShortcut, "Add a new shortcut to this group");
            cmdNewShortcut.UseVisualStyleBackColor = false;
            cmdNewShortcut.Visible = false;
            cmdNewShortcut.Click += cmdNewShortcut_Click;
            // 
            // pnlTree
            // 
            pnlTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pnlTree.BackColor = Color.Gray;
            pnlTree.BorderStyle = BorderStyle.Fixed3D;
            pnlTree.CausesValidation = false;
            pnlTree.Controls.Add(pnlHyperSetList);
            pnlTree.Location = new Point(25, 29);
            pnlTree.Name = "pnlTree";
            pnlTree.Size = new Size(156, 275);
            pnlTree.TabIndex = 2;
            toolTip.SetToolTip(pnlTree, "This list shows you the currently configured Hypersets and Shortcuts");
            // 
            // pnlHyperSetList
            // 
            pnlHyperSetList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlHyperSetList.BackColor = Color.Gray;
            pnlHyperSetList.Location = new Point(4, 4);
            pnlHyperSetList.Name = "pnlHyperSetList";
            pnlHyperSetList.Size = new Size(143, 229);
            pnlHyperSetList.TabIndex = 0;
            pnlHyperSetList.Resize += pnlHyperSetList_Resize;
            // 
            // cmdDelete
            // 
            cmdDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdDelete.BackColor = Color.LightSlateGray;
            cmdDelete.CausesValidation = false;
            cmdDelete.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdDelete.Location = new Point(3, 38);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(124, 29);
            cmdDelete.TabIndex = 6;
            cmdDelete.Text = "Delete";
            toolTip.SetToolTip(cmdDelete, "Delete the selected item");
            cmdDelete.UseVisualStyleBackColor = false;
            cmdDelete.Visible = false;
            cmdDelete.Click += cmdDelete_Click;
            // 
            // cmdModify
            // 
            cmdModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdModify.BackColor = Color.LightSlateGray;
            cmdModify.CausesValidation = false;
            cmdModify.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdModify.Location = new Point(3, 3);
            cmdModify.Name = "cmdModify";
            cmdModify.Size = new Size(124, 29);
            cmdModify.TabIndex = 4;
            cmdModify.Text = "Modify";
            toolTip.SetToolTip(cmdModify, "Modify the selected item");
            cmdModify.UseVisualStyleBackColor = false;
            cmdModify.Visible = false;
            cmdModify.Click += cmdModify_Click;
            // 
            // ExtraButtonTimer
            // 
            ExtraButtonTimer.Enabled = true;
            // 
            // HyperListScroll
            // 
            HyperListScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            HyperListScroll.CausesValidation = false;
            HyperListScroll.Location = new Point(7, 31);
            HyperListScroll.Name = "HyperListScroll";
            HyperListScroll.Size = new Size(19, 273);
            HyperListScroll.TabIndex = 1;
            HyperListScroll.Scroll += HyperListScroll_Scroll;
            // 
            // lblName
            // 
            lblName.BackColor = Color.LightGray;
            lblName.CausesValidation = false;
            lblName.FlatStyle = FlatStyle.Flat;
            lblName.Font = new Font("Arial", 8.5F);
            lblName.ForeColor = Color.Black;
            lblName.ImageAlign = ContentAlignment.MiddleLeft;
            lblName.ImageIndex = 4;
            lblName.Location = new Point(7, 5);
            lblName.Name = "lblName";
            lblName.Size = new Size(151, 21);
            lblName.TabIndex = 0;
            lblName.Text = "Shortcut Groups";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkBeep
            // 
            chkBeep.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBeep.AutoSize = true;
            chkBeep.BackColor = Color.DarkGray;
            chkBeep.Location = new Point(16, 326);
            chkBeep.Name = "chkBeep";
            chkBeep.Size = new Size(247, 19);
            chkBeep.TabIndex = 9;
            chkBeep.Text = "Beep when a group of shortcuts is active";
            chkBeep.UseVisualStyleBackColor = false;
            chkBeep.CheckedChanged += chkBeep_CheckedChanged;
            // 
            // chkAutoMin
            // 
            chkAutoMin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkAutoMin.AutoSize = true;
            chkAutoMin.BackColor = Color.DarkGray;
            chkAutoMin.Location = new Point(16, 344);
            chkAutoMin.Name = "chkAutoMin";
            chkAutoMin.Size = new Size(289, 19);
            chkAutoMin.TabIndex = 10;
            chkAutoMin.Text = "Automatically minimize HyperClick when it starts";
            chkAutoMin.UseVisualStyleBackColor = false;
            chkAutoMin.CheckedChanged += chkAutoMin_CheckedChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.Controls.Add(cmdModify);
            flowLayoutPanel1.Controls.Add(cmdDelete);
            flowLayoutPanel1.Controls.Add(cmdNewShortcut);
            flowLayoutPanel1.Controls.Add(cmdNewHyperSet);
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(209, 229);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(269, 75);
            flowLayoutPanel1.TabIndex = 12;
            // 
            // txtDesc
            // 
            txtDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtDesc.BackColor = Color.Khaki;
            txtDesc.CausesValidation = false;
            txtDesc.Font = new Font("Arial", 8.75F);
            txtDesc.Location = new Point(203, 29);
            txtDesc.Multiline = true;
            txtDesc.Name = "txtDesc";
            txtDesc.ReadOnly = true;
            txtDesc.ScrollBars = ScrollBars.Vertical;
            txtDesc.Size = new Size(269, 181);
            txtDesc.TabIndex = 13;
            txtDesc.TabStop = false;
            txtDesc.Text = "Select an item to the left to view the description or change the settings, or press the button below to create a new group of shortcuts\r\n";
            // 
            // HyperSetListDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gray;
            ClientSize = new Size(484, 364);
            Controls.Add(txtDesc);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(chkBeep);
            Controls.Add(chkAutoMin);
            Controls.Add(lblName);
            Controls.Add(HyperListScroll);
            Controls.Add(pnlTree);
            Controls.Add(cmdOK);
            Controls.Add(slideBottomBorder);
            DoubleBuffered = true;
            Font = new Font("Arial", 8.5F);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimizeBox = false;
            MinimumSize = new Size(500, 400);
            Name = "HyperSetListDlg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configure HyperClick";
            pnlTree.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
