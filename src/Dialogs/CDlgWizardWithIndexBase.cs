using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C2WinUI.Dialogs {
    /// <summary>
    /// Wizard dialog boxes that can be navigated both
    /// by previous and next buttons and with an index.
    /// </summary>
    public class CDlgWizardWithIndexBase : CDlgWizardBase {
        /// <summary>
        /// Owned by this form and disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components; // required by windows forms designer
        protected CCtrlPagesIndex m_wndNavigator; // the separate navigator control

        /// <summary>
        /// Just calls InitializeComponent.
        /// </summary>
        public CDlgWizardWithIndexBase() {
            InitializeComponent();
        }

        /// <summary>
        /// Overrides OnLoad method of the parent class because 
        /// we need to initialize our index.
        /// </summary>
        /// <param name="e">Parameters of the event.</param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e); // call the base version
            // Reload must run before refresh, because RefreshIndex maps the selected page to an
            // item by its position in m_listPagesPath.
            ReloadIndex(); // load the index
            RefreshIndex(); // refresh the index
        }

        /// <summary>
        /// Loads the index from a list of tab pages.
        /// </summary>
        public void ReloadIndex() {
            /* clear the index */
            m_wndNavigator.Clear();
            /* copy tab pages into the index */
            foreach (TabPage tp in m_listPagesPath) {
                // Items are added in path order, so item i corresponds to m_listPagesPath[i];
                // RefreshIndex depends on this.
                m_wndNavigator.Add(tp); // add one tab page to the index
            }
        } // end public void ReloadIndex()

        /// <summary>
        /// Refreshes the index according to the wizard state so that 
        /// the "active" tab is correctly marked.
        /// </summary>
        public void RefreshIndex() {
            /* get the list of index items */
            var listItems = m_wndNavigator.IndexControls;
            /* clean the state for the active flags */
            foreach (CCtrlIndexItem ci in listItems) {
                // Every item is reset first so that at most one entry stays marked after the
                // selection moves.
                if (ci != null) { /* sanity check */
                    ci.Active = false;
                }
            } // END PHASE 1 -- clean the active state of the index controls
            /* --- PHASE II --- get the index of the selected page */
            TabPage tpSel = m_wndTabControl.SelectedTab;
            /* find index as in the list of pages */
            int iIndex = m_listPagesPath.IndexOf(tpSel);
            /* check whether the index is correct */
            if (iIndex >= 0 && iIndex < listItems.Count) { /* it is correct */
                /* update the state if index control is not null */
                var ci = listItems[iIndex];
                // Null entries are skipped, so a page whose index item is null simply shows no
                // highlight.
                if (ci != null) {
                    ci.Active = true;
                }
            }
        } // end public void RefreshIndex()

        /// <summary>
        /// Updates the state of the buttons and refreshes the index.
        /// </summary>
        protected override void UpdateButtonsState() {
            base.UpdateButtonsState(); // call the superclass version
            // Runs after every button update so that the highlight follows navigation by the
            // previous and next buttons.
            RefreshIndex(); // fix the index
        }

        /// <summary>
        /// Disposes:
        /// - the container of all components.
        /// </summary>
        /// <param name="disposing">Indicator whether managed resources
        /// should be disposed.</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on the managed path, before the base class
            // releases the window.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing); // call the super-class version
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.m_wndNavigator = new CCtrlPagesIndex();
            this.SuspendLayout();
            // 
            // m_wndTabControl
            // 
            this.m_wndTabControl.Location = new System.Drawing.Point(133, 12);
            this.m_wndTabControl.Size = new System.Drawing.Size(420, 295);
            // 
            // m_wndButtonNext
            // 
            this.m_wndButtonNext.Location = new System.Drawing.Point(475, 313);
            this.m_wndButtonNext.Text = "Finish";
            // 
            // m_wndButtonPrevious
            // 
            this.m_wndButtonPrevious.Location = new System.Drawing.Point(394, 313);
            // 
            // m_wndNavigator
            // 
            this.m_wndNavigator.BackColor = System.Drawing.Color.Transparent;
            this.m_wndNavigator.Location = new System.Drawing.Point(0, 12);
            this.m_wndNavigator.Name = "m_wndNavigator";
            this.m_wndNavigator.Size = new System.Drawing.Size(127, 295);
            this.m_wndNavigator.TabIndex = 4;
            // 
            // CDlgWizardWithIndexBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(565, 344);
            this.Controls.Add(this.m_wndNavigator);
            this.Name = "CDlgWizardWithIndexBase";
            this.Controls.SetChildIndex(this.m_wndTabControl, 0);
            this.Controls.SetChildIndex(this.m_wndButtonNext, 0);
            this.Controls.SetChildIndex(this.m_wndButtonPrevious, 0);
            this.Controls.SetChildIndex(this.m_wndNavigator, 0);
            this.ResumeLayout(false);
        } // end private void InitializeComponent()

        #endregion
    } // end public class CDlgWizardWithIndexBase : CDlgWizardBase
} // end namespace C2WinUI.Dialogs
