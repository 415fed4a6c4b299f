/*
 * Starts a Windows Forms window with four buttons, each of which opens one of the library's
 * dialogs over the main form, and some of them report their result in the window's title. Main
 * turns on visual styles, sends every unhandled UI-thread exception to the error report dialog and
 * runs the main form. Each click handler builds its dialog in a using block, shows it modally with
 * the main form as owner, and disposes it on return. The message box handler first runs its text
 * through LinksParser to get plain text and a link. The tour and wizard dialogs are subclasses
 * that fill in the library's base dialogs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C2WinUI;
using C2WinUI.Controls;
using C2WinUI.Controls.Design;
using C2WinUI.Dialogs;

namespace C2WinUI.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // An exception thrown in an event handler on the UI thread is shown by CDlgErrorReport
            // instead of the default Windows Forms exception dialog.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { CDlgErrorReport.Show(e.Exception); };
            Application.Run(new CFormMain());
        }
    }

    /// <summary>
    /// One button for each dialog of the library, with a separator under them.
    /// </summary>
    class CFormMain : Form
    {
        public CFormMain()
        {
            Text = "C2WinUI example";
            ClientSize = new Size(460, 80);
            // Buttons are 100 wide and placed 110 apart from x = 10, so the last one spans 340 to
            // 440, inside the 460-wide client area; the separator below covers the same 10 to 450.
            AddButton("Message box", 10, OnMessageBoxClick);
            AddButton("Quick tour", 120, OnQuickTourClick);
            AddButton("Wizard", 230, OnWizardClick);
            AddButton("Images", 340, OnImagesClick);
            Controls.Add(new C2SeparatorHorizontal() { Location = new Point(10, 50), Width = 440 });
        }

        private void AddButton(string strText, int iLeft, EventHandler onClick)
        {
            Button button = new Button() { Text = strText, Location = new Point(iLeft, 12), Size = new Size(100, 26) };
            button.Click += onClick;
            Controls.Add(button);
        }

        private void OnMessageBoxClick(object sender, EventArgs e)
        {
            LinksParser.Result result = new LinksParser().Proceed("The mailbox could not be reset. <a href=\"http://www.support.example/kb/\">Read more</a> before you try again.");
            // The parser's Text becomes the message, and the first link's Start, Length and
            // LinkData become the link area and its target; First throws InvalidOperationException
            // if the markup yields no link.
            LinkLabel.Link link = result.Links.First();
            using (CDlgLinkedMessageBox dlg = new CDlgLinkedMessageBox(result.Text, "Reset failed", new LinkArea(link.Start, link.Length), new Size(450, 228), (string)link.LinkData))
            {
                // ShowDialog returns the DialogResult of the button that closed the box, and it is
                // shown in the title, for example "Message box: Yes".
                Text = "Message box: " + dlg.ShowDialog(this);
            }
        }

        private void OnQuickTourClick(object sender, EventArgs e)
        {
            using (CDlgExampleTour dlg = new CDlgExampleTour())
            {
                dlg.ShowDialog(this);
            }
        }

        private void OnWizardClick(object sender, EventArgs e)
        {
            using (CDlgExampleWizard dlg = new CDlgExampleWizard())
            {
                dlg.ShowDialog(this);
            }
        }

        private void OnImagesClick(object sender, EventArgs e)
        {
            // The editor starts from an empty collection; the title shows how many images Result
            // holds only when the dialog closes with OK, so a cancel leaves the title unchanged.
            using (CDlgImageCollectionEditor dlg = new CDlgImageCollectionEditor(new C2ImageCollection()))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Text = "Images: " + dlg.Result.Count;
                }
            }
        }
    }

    /// <summary>
    /// The quick tour over the three pages of the Tour folder.
    /// </summary>
    class CDlgExampleTour : CDlgQuickTourBase
    {
        public CDlgExampleTour()
        {
            Text = "Quick tour";
            Load += delegate
            {
                // Tour is looked up beside the executable through the application's base
                // directory, not the current directory.
                m_wndWebBrowser.FilesDirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tour");
                m_wndWebBrowser.FileNames = new string[] { "page1.html", "page2.html", "page3.html" };
            };
        }
    }

    /// <summary>
    /// A wizard of three pages with an index; Finish puts the entered name in the owner's title.
    /// </summary>
    class CDlgExampleWizard : CDlgWizardWithIndexBase
    {
        private TextBox m_wndTextName = new TextBox() { Location = new Point(10, 30), Width = 200 };

        public CDlgExampleWizard()
        {
            Text = "Wizard";
            TabPage pageName = new TabPage("Name");
            pageName.Controls.Add(new Label() { Text = "Your name:", Location = new Point(10, 10) });
            pageName.Controls.Add(m_wndTextName);
            // Pages are added in the order the wizard steps through them, so the name page is
            // second, between Welcome and Done.
            m_wndTabControl.TabPages.Add(new TabPage("Welcome"));
            m_wndTabControl.TabPages.Add(pageName);
            m_wndTabControl.TabPages.Add(new TabPage("Done"));
        }

        protected override bool OnWizardFinish()
        {
            // Owner is the form that was passed to ShowDialog, which is the main form in this
            // example.
            Owner.Text = "Wizard: " + m_wndTextName.Text;
            return true;
        }
    }
}
