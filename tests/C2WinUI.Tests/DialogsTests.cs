/*
 * Drives the quick-tour and wizard dialogs through their buttons and checks the page counters,
 * button states and the page shown. Each dialog is wrapped in a private test subclass that exposes
 * its protected controls. The tour subclass hands a folder of page files to the browser control.
 * The wizard subclass adds three tabs and lets each test refuse Next, Previous or Finish through
 * public flags. The tour test calls PageLoaded after every navigation so that the navigated
 * handler has run before the counter and buttons are checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C2WinUI.Dialogs;
using Xunit;

namespace C2WinUI.Tests
{
    public class DialogsTests
    {
        private class CTestQuickTour : CDlgQuickTourBase
        {
            public CTestQuickTour(string strDirPath, params string[] fileNames)
            {
                // The folder and file names reach the browser control only in the Load handler, so
                // they are set when Show is first called.
                Load += delegate
                {
                    m_wndWebBrowser.FilesDirPath = strDirPath;
                    m_wndWebBrowser.FileNames = fileNames;
                };
            }

            /// <summary>
            /// Single throws unless the form holds exactly one Label, so a second label on the
            /// dialog would break this accessor.
            /// </summary>
            public string Counter { get { return Controls.OfType<Label>().Single().Text; } }
            public Button Previous { get { return m_wndButtonPrevious; } }
            public Button Next { get { return m_wndButtonNext; } }

            /// <summary>
            /// Mono raises no Navigated: called where a browser engine would, once a page loaded.
            /// </summary>
            public void PageLoaded()
            {
                // Pumps pending window messages first, so that work queued by Show or the button
                // click is processed before the handler runs.
                Application.DoEvents();
                m_wndWebBrowser_Navigated(m_wndWebBrowser, null);
            }

            public void ClickClose()
            {
                m_wndButtonClose.PerformClick();
            }
        }

        [Fact]
        public void QuickTourCountsPagesAndEnablesItsButtons()
        {
            // Creates a uniquely named temp directory holding the three files, each containing its
            // own name. The finally block deletes it recursively even when an assertion fails.
            string strDir = TestHelpers.Folder(null, "1.html", "2.html", "3.html");
            try
            {
                using (var dlg = new CTestQuickTour(strDir, "1.html", "2.html", "3.html"))
                {
                    dlg.Show();
                    dlg.PageLoaded();
                    // With three files the counter starts at page 1 of 3, so Previous is off and
                    // Next is on. Each Next click below advances one page, until page 3 turns Next
                    // off.
                    Assert.Equal("Page 1 of 3", dlg.Counter);
                    Assert.False(dlg.Previous.Enabled);
                    Assert.True(dlg.Next.Enabled);

                    dlg.Next.PerformClick();
                    dlg.PageLoaded();
                    Assert.Equal("Page 2 of 3", dlg.Counter);
                    Assert.True(dlg.Previous.Enabled && dlg.Next.Enabled);

                    dlg.Next.PerformClick();
                    dlg.PageLoaded();
                    Assert.Equal("Page 3 of 3", dlg.Counter);
                    Assert.True(dlg.Previous.Enabled);
                    Assert.False(dlg.Next.Enabled);

                    dlg.ClickClose();
                    Assert.False(dlg.Visible);
                }
                // A single file gives page 1 of 1, where both buttons must be disabled.
                using (var dlg = new CTestQuickTour(strDir, "1.html"))
                {
                    dlg.Show();
                    dlg.PageLoaded();
                    Assert.Equal("Page 1 of 1", dlg.Counter);
                    Assert.False(dlg.Previous.Enabled || dlg.Next.Enabled);
                }
            }
            finally
            {
                Directory.Delete(strDir, true);
            }
        }

        private class CTestWizard : CDlgWizardWithIndexBase
        {
            /// <summary>
            /// Each flag is returned by the matching override below. A test clears one to make that
            /// step refuse, and expects the page and the dialog to stay as they were.
            /// </summary>
            public bool m_bAllowNext = true, m_bAllowPrevious = true, m_bAllowFinish = true;

            public CTestWizard()
            {
                // Tabs are added in the order One, Two, Three. The index and the Next button
                // follow the path set in Load, not this order.
                foreach (string strText in new[] { "One", "Two", "Three" })
                {
                    m_wndTabControl.TabPages.Add(new TabPage(strText));
                }
                // The path differs from the tab order: One, Three, Two.
                Load += delegate { m_listPagesPath.Reverse(1, 2); };
            }

            public CCtrlPagesIndex Index { get { return m_wndNavigator; } }
            public string Page { get { return SelectedTab.Text; } }
            /// <summary>
            /// Joins the text of every index entry marked active, so a result holding one name also
            /// proves that no other entry is active.
            /// </summary>
            public string Active { get { return string.Join(" ", Index.IndexControls.Where(i => i.Active).Select(i => i.Text)); } }

            protected override bool OnWizardNext() { return m_bAllowNext; }
            protected override bool OnWizardPrevious() { return m_bAllowPrevious; }
            protected override bool OnWizardFinish() { return m_bAllowFinish; }
        }

        [Fact]
        public void WizardFollowsItsPathAndFinishes()
        {
            using (var dlg = new CTestWizard())
            {
                // The steps run inside the modal loop once the dialog is shown. The final Finish
                // click must close the dialog, or the helper throws because the dialog stayed
                // open.
                DialogResult result = TestHelpers.ShowDialog(dlg, delegate
                {
                    Assert.Equal("One", dlg.Page);
                    Assert.False(dlg.m_wndButtonPrevious.Enabled);

                    dlg.m_wndButtonNext.PerformClick();
                    // Next follows the path, so from One it lands on Three although Two is the
                    // next tab.
                    Assert.Equal("Three", dlg.Page);
                    Assert.True(dlg.m_wndButtonPrevious.Enabled);
                    dlg.m_wndButtonPrevious.PerformClick();
                    Assert.Equal("One", dlg.Page);

                    dlg.m_wndButtonNext.PerformClick();
                    dlg.m_wndButtonNext.PerformClick();
                    Assert.Equal("Two", dlg.Page);
                    // Two is last on the path, so the Next button reads Finish there, and its
                    // click ends the dialog with OK.
                    Assert.Equal("Finish", dlg.m_wndButtonNext.Text);
                    dlg.m_wndButtonNext.PerformClick();
                });
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void WizardStepThatReturnsFalseKeepsThePageAndTheDialog()
        {
            using (var dlg = new CTestWizard())
            {
                dlg.Show();
                dlg.m_bAllowNext = false;
                // With OnWizardNext returning false, the click is refused and page One stays
                // selected.
                dlg.m_wndButtonNext.PerformClick();
                Assert.Equal("One", dlg.Page);

                dlg.m_bAllowNext = true;
                dlg.m_wndButtonNext.PerformClick();
                dlg.m_bAllowPrevious = false;
                dlg.m_wndButtonPrevious.PerformClick();
                Assert.Equal("Three", dlg.Page);

                dlg.m_wndButtonNext.PerformClick();
                dlg.m_bAllowFinish = false;
                // When Finish is refused on the last page, the dialog stays visible and
                // DialogResult remains None.
                dlg.m_wndButtonNext.PerformClick();
                Assert.Equal("Two", dlg.Page);
                Assert.True(dlg.Visible);
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        [Fact]
        public void WizardIndexListsThePathAndFollowsNavigation()
        {
            using (var dlg = new CTestWizard())
            {
                dlg.Show();
                // The index lists its entries in path order, not tab order.
                Assert.Equal("One Three Two", string.Join(" ", dlg.Index.IndexControls.Select(i => i.Text)));
                Assert.Equal("One", dlg.Active);

                dlg.m_wndButtonNext.PerformClick();
                Assert.Equal("Three", dlg.Active);
                dlg.m_wndButtonPrevious.PerformClick();
                Assert.Equal("One", dlg.Active);

                // Clicking the third index entry jumps straight to Two, the last page on the path.
                // That turns Next into Finish and enables Previous.
                dlg.Index.IndexControls[2].PerformClick();
                Assert.Equal("Two", dlg.Page);
                Assert.Equal("Two", dlg.Active);
                Assert.Equal("Finish", dlg.m_wndButtonNext.Text);
                Assert.True(dlg.m_wndButtonPrevious.Enabled);
            }
        }
    }
}
