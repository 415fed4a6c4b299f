using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
    public partial class CDlgWizardBase : Form
    {
        /// <summary>
        /// Sets the page order for Back and Next. It is filled from the tab pages at load, and
        /// subclasses may edit it. Navigation follows this list, not tab order.
        /// </summary>
        protected List<TabPage> m_listPagesPath = new List<TabPage>();

        public CDlgWizardBase()
        {
            InitializeComponent();
        }

        #region Protected Members

        /// <summary>
        /// Called when the Previous button clicked.
        /// </summary>
        /// <returns>True if process has beed succeeded; otherwise false</returns>
        protected virtual bool OnWizardPrevious() { return true; }
        /// <summary>
        /// Called when the Next button clicked.
        /// </summary>
        /// <returns>True if process has beed succeeded; otherwise false</returns>
        protected virtual bool OnWizardNext() { return true; }
        /// <summary>
        /// Places data collected in wizard.
        /// </summary>
        /// <returns>True if process has beed succeeded; otherwise false</returns>
        protected virtual bool OnWizardFinish() { return true; }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so Load handlers already see the full path and can change
            // it.
            foreach (TabPage page in m_wndTabControl.TabPages)
            {
                m_listPagesPath.Add(page);
            }
            UpdateButtonsState();

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns true if last page selected; otherwise false.
        /// </summary>
        protected virtual bool IsLastPageSelected
        {
            get
            {
                TabPage page = m_wndTabControl.SelectedTab;
                // A page missing from the path gives -1, so it never counts as last unless the
                // path is empty.
                int index = m_listPagesPath.IndexOf(page);
                return (index == m_listPagesPath.Count - 1);
            }
        }
        /// <summary>
        /// Gets/sets currently selected TabPage.
        /// </summary>
        protected TabPage SelectedTab
        {
            get { return m_wndTabControl.SelectedTab; }
            set { m_wndTabControl.SelectedTab = value; }
        }

        #endregion

        #region Private Event Handlers

        private void m_wndButtonPrevious_Click(object sender, EventArgs e)
        {
            // A false return vetoes the move and leaves the buttons unchanged.
            if (!OnWizardPrevious())
                return;

            if (m_wndTabControl.SelectedIndex > 0)
            {
                TabPage page = m_wndTabControl.SelectedTab;
                int index = m_listPagesPath.IndexOf(page);
                // A page missing from the path gives -1, so Back does not move.
                if (index > 0)
                {
                    m_wndTabControl.SelectedTab = m_listPagesPath[index - 1];
                }
            }
            UpdateButtonsState();
        }

        private void m_wndButtonNext_Click(object sender, EventArgs e)
        {
            if (IsLastPageSelected)
            {
                // we should finish the wizard
                if (!OnWizardFinish())
                    return;
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                if (!OnWizardNext())
                    return;

                if (m_wndTabControl.SelectedIndex < m_wndTabControl.TabCount)
                {
                    TabPage page = m_wndTabControl.SelectedTab;
                    int index = m_listPagesPath.IndexOf(page);
                    // A page missing from the path gives -1, so Next goes to the first path page.
                    if (index < m_listPagesPath.Count - 1)
                    {
                        m_wndTabControl.SelectedTab = m_listPagesPath[index + 1];
                    }
                }
            }
            UpdateButtonsState();
        }

        private void m_wndTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page may also change through the index or the tab headers.
            UpdateButtonsState();
        }
        #endregion
        protected virtual void UpdateButtonsState()
        {
            // Back depends on tab index, not path position. Next reads Finish on the last path
            // page.
            m_wndButtonPrevious.Enabled = m_wndTabControl.SelectedIndex > 0;
            m_wndButtonNext.Text = IsLastPageSelected ? "Finish" : "Next >";
        }
    }
}
