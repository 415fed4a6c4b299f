using System;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
    /// <summary>
    /// Base class for the Quick Tours.
    /// </summary>
    public partial class CDlgQuickTourBase : Form
    {
        /// <summary>
        /// Initializes a new instance of the form.
        /// </summary>
        public CDlgQuickTourBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when form is loaded.
        /// </summary>
        private void CDlgQuickTour_Load(object sender, EventArgs e)
        {
            // Sets the counter and buttons for the first page before any Navigated event arrives.
            UpdateControlState();
        }

        #region Protected Members

        /// <summary>
        /// Handles the Click event of m_wndButtonClose.
        /// </summary>
        protected void OnButtonCloseClick(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                // Errors are shown in the error report dialog instead of leaving the click
                // handler.
                CDlgErrorReport.Show(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of m_wndButtonPrevious.
        /// </summary>
        protected void m_wndButtonPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                m_wndWebBrowser.NavigateBackward();
                // Navigated refreshes the state again after the page arrives; this call updates
                // the buttons right after the request.
                UpdateControlState();
            }
            catch (Exception ex)
            {
                CDlgErrorReport.Show(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of m_wndButtonNext.
        /// </summary>
        protected void m_wndButtonNext_Click(object sender, EventArgs e)
        {
            try
            {
                m_wndWebBrowser.NavigateForward();
                UpdateControlState();
            }
            catch (Exception ex)
            {
                CDlgErrorReport.Show(ex);
            }
        }

        /// <summary>
        /// Handles the Navigated event of m_wndWebBrowser.
        /// </summary>
        /// <remarks>
        /// This event is sent when the browser has already navigated.
        /// </remarks>
        protected void m_wndWebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            UpdateControlState();
        }

        /// <summary>
        /// Updates the state of the controls.
        /// </summary>
        protected virtual void UpdateControlState()
        {
            // The counter is 1-based: index 0 of 5 files shows page 1 of 5.
            m_wndLabelPageCounter.Text = string.Format(Properties.Resources.IDS_QUICKTOUR_PAGE_COUNTER_TEXT, m_wndWebBrowser.CurrentFileIndex + 1, m_wndWebBrowser.FilesCount);

            // This is checked before the last-file case, so a single file counts as first and both
            // buttons end disabled.
            if (m_wndWebBrowser.CurrentFileIndex == 0)
            {
                // first file
                m_wndButtonPrevious.Enabled = false;
                m_wndButtonNext.Enabled = m_wndWebBrowser.FilesCount > 1;
            }
            else if (m_wndWebBrowser.CurrentFileIndex == m_wndWebBrowser.FilesCount - 1)
            {
                // last file
                m_wndButtonNext.Enabled = false;
                m_wndButtonPrevious.Enabled = true;
            }
            else
            {
                m_wndButtonNext.Enabled = true;
                m_wndButtonPrevious.Enabled = true;
            }
        }

        #endregion
    }
}
