/*
 * A modal window hosts ExplorerTree and returns the confirmed folder wrapped in a SelectedPath
 * object. The toolbar buttons forward to the tree's refresh, create and delete actions or open the
 * folder in the system explorer. Conferma validates the path shown in the bound text box before
 * storing it in Result. Result stays null unless a confirmation succeeds, so null means no folder
 * was chosen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.UI
{
    /// <summary>
    /// Interaction logic for FileSystemBrowser.xaml
    /// </summary>
    public partial class FileSystemBrowser:IDisposable
    {       
        public FileSystemBrowser()
        {
            InitializeComponent();
        }
      
        public static SelectedPath ShowAndSelectedPath(string path, string formDescription)
        {
            FileSystemBrowser directoryBrowser = new FileSystemBrowser();                 
            return directoryBrowser.Show();
        }

        /// <summary>
        /// The root nodes are loaded before ShowDialog blocks, and Result is read once the dialog
        /// has closed.
        /// </summary>
        private SelectedPath Show()
        {
            explorerTree.StartExplore();

            ShowDialog();
            return (Result);
        }

        public SelectedPath Result { get; set; }

        /// <summary>
        /// Because the button is IsCancel, Escape runs this too.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = null;
            this.DialogResult = false;
            Hide();
        }

        /// <summary>
        /// Enter runs this too, since the button is IsDefault. The text box mirrors SelectedPath,
        /// and the path is accepted only when CheckDirectoryValidity returns "OK". Otherwise its
        /// reply appears in the error message and the dialog stays open.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSelectedPath.Text))
            {
                MessageBox.Show("Selezionare una directory per proseguire");
                return;
            }

            DirectoryBrowserBiz directoryBrowserBiz = new DirectoryBrowserBiz();
            string result = directoryBrowserBiz.CheckDirectoryValidity(txtSelectedPath.Text);
            if (result != "OK")
            {
                MessageBox.Show(string.Format("Errore nella verifica della directory {0}. Errore: {1}", txtSelectedPath.Text, result));
                return;
            }

            Result = new SelectedPath() { Path = txtSelectedPath.Text };
            this.DialogResult = true;
            Hide();
        }

        public void Dispose()
        {
            
        }

        public string Description { get; set; }

        /// <summary>
        /// Wraps the confirmed path that is returned to the caller.
        /// </summary>
        public class SelectedPath
        {
            public string Path { get; set; }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            explorerTree.RefreshSelectedPath();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // A blank or null answer skips creation.
            string newFolderName = FolderNameConfirmRequest.FolderNameRequest(explorerTree.SelectedPath);
            if (!string.IsNullOrWhiteSpace(newFolderName))
            {
                explorerTree.TryAddNewFolder(newFolderName);
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            explorerTree.TryDeleteFolder();
        }

        private void btnOpenFolder_Click(object sender, RoutedEventArgs e)
        {
            if (explorerTree == null || string.IsNullOrWhiteSpace(explorerTree.SelectedPath))
            {
                MessageBox.Show("Selezionare una cartella");
                return;
            }

            try
            {
                using (System.Diagnostics.Process.Start("explorer.exe", explorerTree.SelectedPath))
                {
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the caption of this error box.
                MessageBox.Show(string.Format("Impossibile aprire il file {0}",explorerTree.SelectedPath), ex.Message);
            }
        }
    }      
}
