using System;
using System.IO;
using System.Windows.Forms;

namespace C2WinUI.Tests
{
    static class TestHelpers
    {
        /// <summary>
        /// Makes a new folder under parent (the temp path when null) that holds the given files,
        /// each with its own name as its contents.
        /// </summary>
        public static string Folder(string parent, params string[] fileNames)
        {
            string path = Path.Combine(parent ?? Path.GetTempPath(), "c2t" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            foreach (string name in fileNames)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(path, name)));
                File.WriteAllText(Path.Combine(path, name), name);
            }
            return path;
        }

        /// <summary>
        /// Shows dlg modally and runs steps once it is shown; an exception in steps closes the
        /// dialog and is thrown here, as is a dialog that steps left open.
        /// </summary>
        public static DialogResult ShowDialog(Form dlg, Action steps)
        {
            Exception error = null;
            dlg.Shown += delegate
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (dlg.Visible)
                {
                    dlg.Close();
                    error = error ?? new InvalidOperationException("The dialog stayed open.");
                }
            };
            DialogResult result = dlg.ShowDialog();
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }
    }
}
