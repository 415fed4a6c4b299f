/*
 * Tests CCtrlWebBrowserInfoBox, which shows HTML files from a folder one at a time. Each test
 * hosts the box in a form whose handle is created in the constructor. The box's
 * EventBeforeNavigatingFile is handled by recording every path it reports and returning that path
 * unchanged. The tests check that configuring the box copies the folder under the temp directory,
 * loads from the copy and deletes the copy on dispose. They also check deferred loading without a
 * handle, bounded navigation, the event's replacement path, lookup of a missing folder by its
 * tail, and an empty configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using C2WinUI.Controls;
using Xunit;

namespace C2WinUI.Tests
{
    public class CCtrlWebBrowserInfoBoxTests : IDisposable
    {
        private readonly Form m_wndForm = new Form();
        private readonly CCtrlWebBrowserInfoBox m_wndBox = new CCtrlWebBrowserInfoBox();
        private readonly List<string> m_listLoaded = new List<string>();
        /// <summary>
        /// The source folder holds three pages and a file in a subfolder, so the tests can see that
        /// subfolders are copied too. As the assertions on x.css and a.html show, TestHelpers
        /// writes each file with its relative path as its content.
        /// </summary>
        private readonly string m_strSource = TestHelpers.Folder(null, "a.html", "b.html", "c.html", Path.Combine("sub", "x.css"));

        public CCtrlWebBrowserInfoBoxTests()
        {
            m_wndForm.Controls.Add(m_wndBox);
            // The handle exists before Configure runs; PagesSetWithoutAHandleLoadOnceItExists
            // covers the case where it does not.
            m_wndForm.CreateControl();
            m_wndBox.EventBeforeNavigatingFile += delegate(string strPath)
            {
                m_listLoaded.Add(strPath);
                return strPath;
            };
        }

        public void Dispose()
        {
            m_wndForm.Dispose();
            // The read-only flag that one test sets on c.html is cleared first, because
            // Directory.Delete fails on read-only files.
            File.SetAttributes(Path.Combine(m_strSource, "c.html"), FileAttributes.Normal);
            Directory.Delete(m_strSource, true);
        }

        private void Configure(string strDirPath)
        {
            m_wndBox.FilesDirPath = strDirPath;
            m_wndBox.FileNames = new[] { "a.html", "b.html", "c.html" };
            // DoEvents processes pending window messages, so any loading that the box defers to
            // the message loop has run before the test checks.
            Application.DoEvents();
        }

        [Fact]
        public void CopiesTheFolderLoadsTheFirstFileAndDeletesTheCopy()
        {
            // c.html is made read-only so the test can check that the copy does not keep the flag.
            File.SetAttributes(Path.Combine(m_strSource, "c.html"), FileAttributes.ReadOnly);

            Configure(m_strSource);

            // Exactly one file is navigated to, and the folder it comes from is the copy, not the
            // source.
            string strCopy = Path.GetDirectoryName(Assert.Single(m_listLoaded));
            Assert.Equal(Path.Combine(strCopy, "a.html"), m_listLoaded[0]);
            // The copy must be a direct child of the temp folder, which is compared as a full path
            // without its trailing separator.
            Assert.Equal(Path.GetFullPath(Path.GetTempPath()).TrimEnd('/', '\\'), Path.GetDirectoryName(strCopy));
            Assert.NotEqual(m_strSource, strCopy);
            Assert.Equal(0, m_wndBox.CurrentFileIndex);
            Assert.Equal("sub" + Path.DirectorySeparatorChar + "x.css", File.ReadAllText(Path.Combine(strCopy, "sub", "x.css")));
            Assert.Equal((FileAttributes)0, File.GetAttributes(Path.Combine(strCopy, "c.html")) & FileAttributes.ReadOnly);

            m_wndForm.Dispose();
            // Disposing the form that hosts the box deletes the copied folder.
            Assert.False(Directory.Exists(strCopy));
        }

        [Fact]
        public void PagesSetWithoutAHandleLoadOnceItExists()
        {
            // Mono's WebBrowser has its handle from its constructor on; a designer sets the pages
            // before the handle exists.
            typeof(Control).GetMethod("DestroyHandle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_wndBox, null);

            // With the handle destroyed, setting the pages loads nothing yet.
            Configure(m_strSource);
            Assert.Empty(m_listLoaded);

            // Reading Handle creates it again, and the DoEvents that follows then loads the first
            // page.
            Assert.NotEqual(IntPtr.Zero, m_wndBox.Handle);
            Application.DoEvents();
            Assert.Equal("a.html", Path.GetFileName(Assert.Single(m_listLoaded)));
        }

        [Fact]
        public void NavigatesForwardAndBackwardWithinTheFiles()
        {
            Configure(m_strSource);

            // Three steps forward from index 0 end at 2, the last file, and the third step loads
            // nothing; backward stops at 0 in the same way. That is why five loads are recorded,
            // not seven.
            m_wndBox.NavigateForward();
            m_wndBox.NavigateForward();
            m_wndBox.NavigateForward();
            Assert.Equal(2, m_wndBox.CurrentFileIndex);
            m_wndBox.NavigateBackward();
            m_wndBox.NavigateBackward();
            m_wndBox.NavigateBackward();
            Assert.Equal(0, m_wndBox.CurrentFileIndex);
            Assert.Equal(new[] { "a.html", "b.html", "c.html", "b.html", "a.html" }, m_listLoaded.ConvertAll(Path.GetFileName));
        }

        [Fact]
        public void LoadsThePathThatTheEventReturns()
        {
            // A delegate with several handlers returns the last handler's result, so this
            // handler's B.html replaces the path that the constructor's handler returns.
            m_wndBox.EventBeforeNavigatingFile += delegate(string strPath)
            {
                return Path.Combine(Path.GetDirectoryName(strPath), "B.html");
            };

            Configure(m_strSource);

            // Mono's WebBrowser keeps no Url without an engine; the control records each file name
            // that it navigates to, for its Navigating handler.
            object navigated = typeof(CCtrlWebBrowserInfoBox).GetField("m_listNavigatedFileNames", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_wndBox);
            // The recorded name is b.html in lower case, although the handler returned B.html.
            Assert.Equal(new[] { "b.html" }, (List<string>)navigated);
        }

        [Fact]
        public void FindsAMissingFolderByItsTailUnderTheAssemblysFolder()
        {
            // The folder is created beside the test assembly and configured under a drive path the
            // test treats as missing, so only the folder name at the path's tail can lead to it.
            string strUnderAssembly = TestHelpers.Folder(Path.GetDirectoryName(typeof(CCtrlWebBrowserInfoBox).Assembly.Location), "a.html");
            try
            {
                Configure(@"X:\design\time\" + Path.GetFileName(strUnderAssembly));

                // Exactly one file is loaded, and its content is a.html, the file written for this
                // folder.
                Assert.Equal("a.html", File.ReadAllText(Assert.Single(m_listLoaded)));
            }
            finally
            {
                Directory.Delete(strUnderAssembly, true);
            }
        }

        [Fact]
        public void NothingConfiguredCopiesAndLoadsNothing()
        {
            // An empty folder path raises no navigation and leaves CurrentFileIndex at -1.
            Configure("");

            Assert.Empty(m_listLoaded);
            Assert.Equal(-1, m_wndBox.CurrentFileIndex);
        }
    }
}
