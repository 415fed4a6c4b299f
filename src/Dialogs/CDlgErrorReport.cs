using System;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
    /// <summary>
    /// Shows an error's message and its full details, inner exceptions included.
    /// </summary>
    public partial class CDlgErrorReport : Form
    {
        public CDlgErrorReport(Exception ex)
        {
            InitializeComponent();
            m_wndLabelMessage.Text = ex.Message;
            m_wndTextDetails.Text = ex.ToString();
        }

        /// <summary>
        /// Shows the error in a modal dialog that is closed with OK.
        /// </summary>
        public static void Show(Exception ex)
        {
            using (CDlgErrorReport dlg = new CDlgErrorReport(ex))
            {
                dlg.ShowDialog();
            }
        }
    }
}
