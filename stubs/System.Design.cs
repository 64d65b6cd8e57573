// Stand-in for System.Design's Windows folder browser, which Mono lacks.
namespace System.Windows.Forms.Design
{
    public class FolderNameEditor
    {
        protected enum FolderBrowserFolder { Desktop }
        protected enum FolderBrowserStyles { RestrictToFilesystem }

        protected sealed class FolderBrowser
        {
            private FolderBrowserDialog dialog = new FolderBrowserDialog();

            public string Description { set { dialog.Description = value; } }
            public string DirectoryPath { get { return dialog.SelectedPath; } }
            /// <summary>
            /// Stored only; the dialog ignores it, unlike System.Design, which starts browsing
            /// there.
            /// </summary>
            public FolderBrowserFolder StartLocation { get; set; }
            public FolderBrowserStyles Style { get; set; }

            public DialogResult ShowDialog()
            {
                return dialog.ShowDialog();
            }
        }
    }
}
