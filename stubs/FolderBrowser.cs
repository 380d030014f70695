// Stand-in for the folder browser control: hands on to the standard FolderBrowserDialog.
using System.Windows.Forms;

namespace PardesiServices.WinControls
{
    public class FolderBrowser
    {
        public string Title { get; set; }
        public string DirectoryPath { get; set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = Title;
                DialogResult dr = fbd.ShowDialog();
                DirectoryPath = fbd.SelectedPath;
                return dr;
            }
        }
    }
}
