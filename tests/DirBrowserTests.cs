/*
 * Drives DirBrowser's modal dialog with a timer whose ticks run inside the dialog's message loop,
 * selecting the tree's first node and clicking OK or Cancel, then checks ReturnPath after each
 * outcome.
 */
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MonkeyKing
{
    [TestClass]
    public class DirBrowserTests
    {
        [TestMethod]
        public void OkKeepsPickedFolderAndCancelClearsIt()
        {
            DirBrowser browser = new DirBrowser();
            bool ok = true;
            Timer timer = new Timer { Enabled = true };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms[0];
                TreeView tree = (TreeView)form.Controls[3];
                tree.SelectedNode = tree.Nodes[0];
                (ok ? form.AcceptButton : form.CancelButton).PerformClick();
            };
            Assert.AreEqual(DialogResult.OK, browser.ShowDialog());
            StringAssert.EndsWith(browser.ReturnPath, "/Desktop");
            // The captured flag is read at the handler's next tick, so the still-enabled timer
            // cancels the second dialog.
            ok = false;
            Assert.AreEqual(DialogResult.Cancel, browser.ShowDialog());
            Assert.AreEqual("", browser.ReturnPath);
        }
    }
}
