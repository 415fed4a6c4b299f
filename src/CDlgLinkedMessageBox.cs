/*
 * Shows a warning dialog whose link text, clickable range and size come from the caller, and
 * starts the stored address when the link is clicked. The parameterized constructors run the
 * designer setup first, then overwrite its size and text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace C2WinUI
{
    public partial class CDlgLinkedMessageBox : Form
    {
        /// <summary>
        /// Kept only by the parameterless constructor.
        /// </summary>
        private string m_strUri = @"http://www.support.example/kb/?sts=2799";
        public CDlgLinkedMessageBox(string strText, LinkArea linkArea, Size clientSize, string uri)
        {
            InitializeComponent();
            // The anchored label and button panel stretch to this size.
            this.ClientSize = clientSize;
            m_wndLinkLabel.Text = strText;
            m_wndLinkLabel.LinkArea = linkArea;
            m_strUri = uri;
        }

        public CDlgLinkedMessageBox(string strText, string strCaption, LinkArea linkArea, Size clientSize, string uri)
        {
            InitializeComponent();
            this.ClientSize = clientSize;
            this.Text = strCaption;
            m_wndLinkLabel.Text = strText;
            m_wndLinkLabel.LinkArea = linkArea;
            m_strUri = uri;
        }

        public CDlgLinkedMessageBox()
        {
            InitializeComponent();
        }

        private void OnLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(m_strUri);
            }
            catch (Exception ex)
            {
                // A launch failure leaves the handler wrapped, with the original as the inner
                // exception.
                throw new System.Exception("Error while navigating to URI.", ex);
            }
        }
    }
}
