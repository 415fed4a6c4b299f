/*
 * Shows a series of local HTML pages in a WebBrowser, working from a private copy of a source
 * folder placed under the system temp path. Assigning FilesDirPath or FileNames runs Intialize.
 * Intialize finds the source folder, copies it and queues page 0, which LoadContents then shows.
 * LoadContents records the file name of each page it loads. The Navigating handler lets only
 * recorded names load inside the control and hands any other URL to the shell. The temp copy is
 * deleted when the handle is destroyed and again at the start of every reinitialization.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C2Common;

namespace C2WinUI.Controls
{
   ///////////////////////////////////////////////////////////////////////
   /// <summary>
   /// Kontrolka user control która ładuje dynamicznie strukturę plików i katalogów i wysyła do webBrowsera
   /// </summary>
   ///////////////////////////////////////////////////////////////////////
   [System.ComponentModel.Designer(typeof(System.Windows.Forms.Design.ControlDesigner))]
   public class CCtrlWebBrowserInfoBox : WebBrowser
   {
      public CCtrlWebBrowserInfoBox()
      {
         ScrollBarsEnabled = false;
         this.Navigating += new WebBrowserNavigatingEventHandler(CCtrlWebBrowserInfoBox_Navigating);
         this.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(CCtrlWebBrowserInfoBox_DocumentCompleted);
         // Intialize also calls this handler directly to drop the previous copy, so it must cope
         // with an empty or missing temp path.
         this.HandleDestroyed += new EventHandler(CCtrlWebBrowserInfoBox_HandleDestroyed);
         this.HandleCreated += new EventHandler(CCtrlWebBrowserInfoBox_HandleCreated);
      }
      private string m_strFilesDirPath = "";
      [System.ComponentModel.Description("Ścieżka bezwzględna do pliku w design time. W runntime będziemy szukać pliku poniżej katalogu roboczego używając fragmentów tej ścieżki. " +
          "Np. jeśli program chodzi w c:\\temp, a FilePath podano jako J:\\EVVEREL\\EmailSignatures\\EmailSignatures\\Main\\Data\\HTML\\MSIGenerated\\MsiGenerated.html, to plik będzie szukany w c:\\temp\\MSIGenerated, " +
          "potem w c:\\temp\\HTML\\MSIGenerated, potem w c:\\temp\\Data\\HTML\\MSIGenerated itd.")]
      public string FilesDirPath
      {
         get { return m_strFilesDirPath; }
         set
         {
            m_strFilesDirPath = value;
            // Intialize returns early until both FilesDirPath and a non-empty FileNames are set,
            // so whichever property is assigned first copies nothing.
            Intialize();
         }
      }

      private bool m_bHideScrollbars = true;
      public bool HideScrollbars { get { return m_bHideScrollbars; } set { m_bHideScrollbars = value; } }

      private string[] m_aFileNames;
      /// <summary>
      /// Hides the base Url for callers typed as this class: reading gives null and writing is
      /// ignored, so pages are loaded through LoadContents.
      /// </summary>
      public new Uri Url { get { return null; } set { } }

      [System.ComponentModel.Description("Nazwy plików do wyświetlenia. Może to być tylko jeden plik, lub klika w przypadku np. okien typu quick tour.")]
      public string[] FileNames
      {
         get { return m_aFileNames; }
         set
         {
            m_aFileNames = value;
            Intialize();
         }
      }

      /// <summary>
      /// -1 means no page has been loaded since the last Intialize; HandleCreated checks this to
      /// decide whether to queue page 0.
      /// </summary>
      private int m_iCurrentFileIndex = -1;
      [System.ComponentModel.Description("Index aktualnie wyświetlanego pliku.")]
      public int CurrentFileIndex { get { return m_iCurrentFileIndex; } }

      [System.ComponentModel.Description("Liczba wszystkich plików załadowanych do wyświetlenia.")]
      public int FilesCount { get { return m_aFileNames == null ? 0 : m_aFileNames.Length; } }

      public void LoadContents(int iFileIndex)
      {
         if (!IsConfigured())
            return;
         if (iFileIndex < 0 || iFileIndex >= m_aFileNames.Length)
            return;
         // The temp path is empty when no source folder was found, so pages are never loaded from
         // outside the copied folder.
         if (string.IsNullOrEmpty(m_strTempWorkingDirPath))
            return;

         // FileNames entries are relative to the copied root, e.g. "sub\\page.html" becomes
         // <temp>\\<guid>\\sub\\page.html.
         string strNewFilePath = System.IO.Path.Combine(m_strTempWorkingDirPath, m_aFileNames[iFileIndex]);
         // The handler may return a different path, and the name of that returned file is the one
         // recorded below.
         if (EventBeforeNavigatingFile != null)
            strNewFilePath = EventBeforeNavigatingFile(strNewFilePath);

         // Only the lower-cased file name is stored, without its folder, so a link to any file
         // with the same name counts as internal; repeated loads add duplicates, which IndexOf
         // tolerates.
         m_listNavigatedFileNames.Add(System.IO.Path.GetFileName(strNewFilePath.ToLower()));
         this.Navigate(strNewFilePath);
         // The index changes only after every guard has passed, so a rejected index leaves the
         // current page unchanged.
         m_iCurrentFileIndex = iFileIndex;
      }

      public void NavigateForward()
      {
         if (!IsConfigured())
            return;
         // With 3 files and index 2, LoadContents(3) fails its range check, so stepping past the
         // last page does nothing; from index -1 this loads page 0.
         if (m_iCurrentFileIndex >= m_aFileNames.Length)
            return;
         LoadContents(m_iCurrentFileIndex + 1);
      }

      public void NavigateBackward()
      {
         if (!IsConfigured())
            return;
         // At page 0, or before any page is loaded (-1), there is nothing to go back to.
         if (m_iCurrentFileIndex <= 0)
            return;
         LoadContents(m_iCurrentFileIndex - 1);
      }

      /// <summary>
      /// Resets the index and temp folder, then copies the source tree into a fresh folder under
      /// the system temp path and queues the first page. Runs on every FilesDirPath or FileNames
      /// assignment; each new copy replaces the previous one, which is deleted.
      /// </summary>
      protected void Intialize()
      {
         // On the first call the temp path is "" and the delete throws inside the handler, where
         // the exception is swallowed.
         CCtrlWebBrowserInfoBox_HandleDestroyed(this, EventArgs.Empty);
         m_iCurrentFileIndex = -1;
         m_strTempWorkingDirPath = "";
         if (!IsConfigured())
            return;
         string strSrcPath = m_strFilesDirPath;
         if (!System.IO.Directory.Exists(strSrcPath))
         {
            // W runtime próbuj znaleźć katalog poniżej bieżącego
            string strDesignFileDirPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Split on both slash kinds, so "J:\\A\\Data\\HTML" gives ["J:","A","Data","HTML"].
            var saParts = m_strFilesDirPath.Split(new char[] {'\\', '/'});
            // For that example the loop tries <exe>\\HTML, then <exe>\\Data\\HTML, then
            // <exe>\\A\\Data\\HTML; i stays below the part count, so the drive part is never
            // appended.
            for (int i = 1; i < saParts.Length; i++)
            {
               string strNewSrcPath = strDesignFileDirPath;
               for (int j = saParts.Length - i; j < saParts.Length; j++)
               {
                  strNewSrcPath = System.IO.Path.Combine(strNewSrcPath, saParts[j]);
               }
               if (System.IO.Directory.Exists(strNewSrcPath))
               {
                  strSrcPath = strNewSrcPath;
                  break;
               }
            }
         }
         // Without a found folder the temp path stays empty, and LoadContents refuses every index.
         if (!System.IO.Directory.Exists(strSrcPath))
            return; // A tak nie znaleźiono żadnego katalogu do kopiowania

         // A new GUID folder each time keeps separate instances and reinitializations from sharing
         // files.
         m_strTempWorkingDirPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
         if (!System.IO.Directory.Exists(m_strTempWorkingDirPath))
            System.IO.Directory.CreateDirectory(m_strTempWorkingDirPath);

         System.IO.DirectoryInfo srcDirInfo = new System.IO.DirectoryInfo(strSrcPath);
         System.IO.DirectoryInfo targetDirInfo = new System.IO.DirectoryInfo(m_strTempWorkingDirPath);
         CopyFolder(srcDirInfo, targetDirInfo);

         // Deferred with BeginInvoke so the first page loads after the current call returns;
         // BeginInvoke needs a window handle, so without one the HandleCreated handler queues it.
         if (IsHandleCreated)
            BeginInvoke(new Action<int>(LoadContents), new object[] { 0 });
      }

      void CCtrlWebBrowserInfoBox_HandleCreated(object sender, EventArgs e)
      {
         // Pages set before the handle existed, e.g. in designer initialization, load now.
         if (m_iCurrentFileIndex == -1)
            BeginInvoke(new Action<int>(LoadContents), new object[] { 0 });
      }

      private void CopyFolder(System.IO.DirectoryInfo source, System.IO.DirectoryInfo target)
      {
         // Skopiuj najpierw katalogi, potem pliki
         foreach (System.IO.DirectoryInfo subDirInfo in source.GetDirectories())
         {
            // CreateSubdirectory makes the matching target folder, and the recursion then fills
            // it, so the whole tree is reproduced.
            CopyFolder(subDirInfo, target.CreateSubdirectory(subDirInfo.Name));
         }
         foreach (System.IO.FileInfo fileInfo in source.GetFiles())
         {
            string strDestinationFilePath = System.IO.Path.Combine(target.FullName, fileInfo.Name);
            // CopyTo without overwrite would throw on an existing file; the target folder is
            // freshly created, so it starts empty.
            fileInfo.CopyTo(strDestinationFilePath);
            System.IO.FileAttributes fattrFile = System.IO.File.GetAttributes(strDestinationFilePath);
            if ((fattrFile & System.IO.FileAttributes.ReadOnly) != 0)   // Skasuj dla plików przed zapisywaniem atrubut tylko do odczytu (a to powstaje w wyniku rozpakoania  archwium z pliku)
            {
               fattrFile = fattrFile & (~System.IO.FileAttributes.ReadOnly);
               System.IO.File.SetAttributes(strDestinationFilePath, fattrFile);
            }
         }
      }

      void CCtrlWebBrowserInfoBox_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
      {
         // Runs after each load because every navigation creates a new document body without the
         // style.
         if (m_bHideScrollbars)
            Document.Body.Style = "overflow:hidden";
      }

      private bool IsConfigured()
      {
         if (string.IsNullOrEmpty(m_strFilesDirPath))
            return false;

         // A path and at least one file name are both needed before anything is copied or
         // navigated.
         if (m_aFileNames == null || m_aFileNames.Length < 1)
            return false;
         return true;
      }

      void CCtrlWebBrowserInfoBox_Navigating(object sender, WebBrowserNavigatingEventArgs e)
      {
         try
         {
            if (!IsConfigured())
               return;

            if (e == null)
               return;

            string strNewUrl = e.Url.ToString();
            if (string.IsNullOrEmpty(strNewUrl))
               return;
            // Lower-cased and without an in-page fragment only for the comparison; the shell gets
            // the URL as it is.
            string strNewFileName = System.IO.Path.GetFileName(strNewUrl.ToLower().Split('#')[0]);

            if (m_listNavigatedFileNames.IndexOf(strNewFileName) == -1)
            {
               e.Cancel = true;
               System.Diagnostics.Process.Start(strNewUrl);
            }
         }
         catch(Exception ex)
         {
            // Errors are reported in a dialog so that none escapes the browser event.
            Dialogs.CDlgErrorReport.Show(ex);
         }
      }

      void CCtrlWebBrowserInfoBox_HandleDestroyed(object sender, EventArgs e)
      {
         try
         {
            // Recursive delete of the whole copy; failures such as an empty path or locked files
            // are ignored.
            System.IO.Directory.Delete(m_strTempWorkingDirPath, true);
         }
         catch 
         { }
      }

      [System.ComponentModel.Description("Daje możliwość przetwarzania wstępnego pokazywanego tekstu, np zamiany jakichs placeholderów. Należy zwrócić ścieżkę do pliku ktory" +
          " ma być załadowany. Może to być też ta sama ścieżka ktora zostanie przekazana do eventa. Można np skasować plika i stworzyć go na nowo")]
      public event Function<string, string> EventBeforeNavigatingFile;

      /// <summary>
      /// Set by Intialize; it stays empty until a copy exists, and LoadContents checks this.
      /// </summary>
      private string m_strTempWorkingDirPath = "";
      /// <summary>
      /// Pliki załadowane podczas pokazywania contentu
      /// </summary>
      private List<string> m_listNavigatedFileNames = new List<string>();
   }
}
