/*
 * Tests CDlgLinkedMessageBox, a message dialog whose text is a LinkLabel with one link. The tests
 * check that each of the three constructors sets the caption, text, link area and client size,
 * using defaults where an argument is left out. They check that the Yes, No and Cancel buttons in
 * its panel close it with the matching DialogResult. They also check that a link whose URI nothing
 * can open throws an exception that keeps the cause.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace C2WinUI.Tests
{
    public class CDlgLinkedMessageBoxTests
    {
        private static LinkLabel LinkLabelOf(Form dlg)
        {
            // Single throws unless the dialog holds exactly one LinkLabel directly in its
            // Controls.
            return dlg.Controls.OfType<LinkLabel>().Single();
        }

        [Fact]
        public void ConstructorsPutTheirValuesInPlace()
        {
            // LinkArea(9, 7) covers characters 9 to 15 of the text, which is the word "article".
            using (var dlg = new CDlgLinkedMessageBox("Read the article.", "Caption", new LinkArea(9, 7), new Size(300, 150), "http://a.example"))
            {
                Assert.Equal("Caption", dlg.Text);
                Assert.Equal("Read the article.", LinkLabelOf(dlg).Text);
                Assert.Equal(new LinkArea(9, 7), LinkLabelOf(dlg).LinkArea);
                Assert.Equal(new Size(300, 150), dlg.ClientSize);
            }
            // Without a caption argument the dialog keeps its default title.
            using (var dlg = new CDlgLinkedMessageBox("See this.", new LinkArea(4, 4), new Size(320, 160), "http://b.example"))
            {
                Assert.Equal("Reset mailbox migration state", dlg.Text);
                Assert.Equal("See this.", LinkLabelOf(dlg).Text);
                Assert.Equal(new LinkArea(4, 4), LinkLabelOf(dlg).LinkArea);
                Assert.Equal(new Size(320, 160), dlg.ClientSize);
            }
            // The parameterless constructor also gives default text.
            using (var dlg = new CDlgLinkedMessageBox())
            {
                Assert.Equal("Reset mailbox migration state", dlg.Text);
                Assert.Equal("Some text", LinkLabelOf(dlg).Text);
            }
        }

        [Theory]
        [InlineData("Yes", DialogResult.Yes)]
        [InlineData("No", DialogResult.No)]
        [InlineData("Cancel", DialogResult.Cancel)]
        public void ButtonsGiveTheirDialogResult(string strButton, DialogResult expected)
        {
            using (var dlg = new CDlgLinkedMessageBox())
            {
                dlg.Show();
                // The buttons sit in the dialog's only Panel, not directly on the form. Show makes
                // them visible, which PerformClick needs before it raises Click.
                dlg.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == strButton).PerformClick();
                Assert.Equal(expected, dlg.DialogResult);
            }
        }

        [Fact]
        public void LinkThatNoHandlerOpensThrowsWithTheCause()
        {
            // No handler is registered for the made-up scheme, so opening the link fails.
            using (var dlg = new CDlgLinkedMessageBox("Open it.", new LinkArea(0, 4), new Size(300, 150), "c2winui-no-such-scheme://x"))
            {
                LinkLabel label = LinkLabelOf(dlg);
                // LinkLabel raises LinkClicked only from its protected OnLinkClicked, as a mouse click does.
                MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                // Invoke wraps the exception thrown inside the handler in a
                // TargetInvocationException, and its InnerException is the dialog's own exception.
                var ex = Assert.Throws<TargetInvocationException>(() => onLinkClicked.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) })).InnerException;
                Assert.Equal("Error while navigating to URI.", ex.Message);
                // The dialog's exception keeps the failure to open the URI as its cause.
                Assert.NotNull(ex.InnerException);
            }
        }
    }
}
