/*
 * Lets a caller pick a file-system folder through the WinForms designer's folder browser: set
 * Description, call ShowDialog, then read ReturnPath.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MonkeyKing
{
    public class DirBrowser : FolderNameEditor
    {
        /// <summary>
        /// Reused across calls; RunDialog reapplies its settings each time.
        /// </summary>
        private FolderNameEditor.FolderBrowser fb = new FolderNameEditor.FolderBrowser();
        private string _description = "Choose Directory";
        private string _returnPath = string.Empty;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ReturnPath
        {
            get { return _returnPath; }
        }

        private DialogResult RunDialog()
        {
            fb.Description = Description;
            // Each dialog opens at the desktop.
            fb.StartLocation = FolderNameEditor.FolderBrowserFolder.Desktop;
            fb.Style = FolderNameEditor.FolderBrowserStyles.RestrictToFilesystem;
            DialogResult rb = fb.ShowDialog();
            // Any result other than OK clears ReturnPath, so a cancel never leaves an earlier
            // choice behind.
            if (rb == DialogResult.OK)
                _returnPath = fb.DirectoryPath;
            else
                _returnPath = string.Empty;
            return rb;
        }

        public DialogResult ShowDialog()
        {
            return this.RunDialog();
        }
    }
}
