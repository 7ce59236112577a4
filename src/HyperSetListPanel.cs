/*
 * Builds a collapsible panel for one HyperSet: a header button showing the set's name, with one
 * indented button per ActionSet stacked below it. Clicking the header asks the owning dialog to
 * select the set. If the dialog returns true, this panel expands and every other panel in the
 * parent flow panel collapses. Action buttons pass their ActionSet to the dialog, and the dialog
 * can also select or focus those buttons from outside. Every expand or collapse also resizes the
 * parent flow panel to fit all its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BrineRa.Utilities.HyperClickII {
	internal class HyperSetListPanel : Panel {
		private HyperSet m_HyperSet;
		private bool bCollapsed;
		private Button m_SetButton;
		public bool Collapsed { get { return bCollapsed; } }
		private List<Control> m_Controls = new List<Control>();
		private FlowLayoutPanel m_parent;
		/// <summary>
		/// Both dictionaries are filled together in AddAction, so a button and its ActionSet always
		/// map to each other in both directions.
		/// </summary>
		private Dictionary<Button, ActionSet> m_actionIndex;
		private Dictionary<ActionSet, Button> m_buttonIndex;
		private HyperSetListDlg m_pForm;

		public HyperSet HyperSet {
			get { return m_HyperSet; }
		}

		public HyperSetListPanel(HyperSet set, FlowLayoutPanel parent, HyperSetListDlg form) {
			m_HyperSet = set;
			m_parent = parent;
			m_actionIndex = new Dictionary<Button, ActionSet>();
			m_buttonIndex = new Dictionary<ActionSet, Button>();
			m_pForm = form;
			m_SetButton = new Button();
			m_SetButton.Text = set.HyperSetName;
			Controls.Add(m_SetButton);
			m_Controls.Add(m_SetButton);
			m_SetButton.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			m_SetButton.Height = 28;
			m_SetButton.Width = this.Width;
			m_SetButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_SetButton.Top = 0;
			m_SetButton.Click += new EventHandler(m_SetButton_Click);
			m_SetButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			m_SetButton.BackColor = System.Drawing.Color.LightSlateGray;
			m_SetButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			foreach (ActionSet action in set.ActionSets) {
				AddAction(action);
			}
			// The expanded height is the sum of all button heights, e.g. a header and three
			// actions at 28 each give 112. Collapse(true) then shrinks the panel back to the
			// header's 28.
			this.Height = m_Controls.Sum(ctrl => ctrl.Height);
			Collapse(true);
		}

		private void AddAction(ActionSet action) {
			Button actionButton = new Button();
			actionButton.Text = action.ActionSetName;
			Controls.Add(actionButton);
			actionButton.Width = this.Width - 20;
			actionButton.Left = 20;
			actionButton.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			actionButton.Height = 28;
			actionButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			// Top is taken before this button joins m_Controls, so it sits just below all earlier
			// buttons: the first action at 28, the second at 56.
			actionButton.Top = m_Controls.Sum(ctrl => ctrl.Height);
			m_Controls.Add(actionButton);
			m_actionIndex[actionButton] = action;
			m_buttonIndex[action] = actionButton;
			actionButton.Click += new EventHandler(actionButton_Click);
			actionButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			actionButton.BackColor = System.Drawing.Color.LightSlateGray;
			actionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		}

		private void actionButton_Click(object sender, EventArgs e) {
			m_pForm.SetSelected(m_actionIndex[(Button)sender]);
		}


		private void m_SetButton_Click(object sender, EventArgs e) {
			// The panel only expands, and its siblings only collapse, when the dialog accepts the
			// selection.
			if (m_pForm.SetSelected(m_HyperSet)) {
				Collapse(false);
				foreach (HyperSetListPanel ctrl in m_parent.Controls) {
					if (ctrl != this) {
						ctrl.Collapse(true);
					}
				}
			}
		}

		public void Collapse(bool bCollapse) {
			if (bCollapse == false) {
				this.Height = m_Controls.Sum(ctrl => ctrl.Height);
			} else {
				this.Height = m_SetButton.Height;
			}

			// The parent's new height adds each child's height plus the parent's own top and
			// bottom margin once per child.
			int nHei = 0;
			foreach (Control ctrl in m_parent.Controls) {
				nHei += ctrl.Height + m_parent.Margin.Top + m_parent.Margin.Bottom;
			}
			m_parent.Height = nHei;
			
			bCollapsed = bCollapse;
		}

		internal void SelectHyperSet() {
			m_SetButton.PerformClick();
		}

		internal void SelectActionSet(ActionSet action) {
			if (m_buttonIndex.ContainsKey(action)) {
				// The panel is expanded first, and the simulated click then reaches the dialog
				// through actionButton_Click.
				Collapse(false);
				m_buttonIndex[action].PerformClick();
			}
		}

		internal void ActivateAction(ActionSet action) {
			// A null action moves focus to the header button instead.
			if (action == null) {
				m_SetButton.Focus();
				return;
			}
			if (m_buttonIndex.ContainsKey(action)) {
				m_buttonIndex[action].Focus();
			}
		}
	}
}
