/*
 * A window that shows an XML file in an embedded web browser. It lets the user save a copy
 * elsewhere and then reveals the saved file in Windows Explorer. The static ShowDialog builds the
 * window, records the path in FileOpened and labels the save button with it. It then navigates the
 * browser before blocking on the instance ShowDialog. The save handler copies from FileOpened, so
 * the path must be set before the window is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Path = System.IO.Path;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per XmlViewer.xaml
    /// </summary>
    public partial class XmlViewer : Window
    {
        public string FileOpened { get; set; }
        public XmlViewer()
        {
            InitializeComponent();
            btnClose.Click += BtnClose_Click;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// fileToOpen must be an absolute path or URI, or the Uri constructor throws before the
        /// window appears. The call at the end is the inherited instance ShowDialog, not this
        /// static method.
        /// </summary>
        public static void ShowDialog(string fileToOpen)
        {
            XmlViewer viewer = new XmlViewer();
            viewer.FileOpened = fileToOpen;

            viewer.btnSaveFile.Content = string.Format("File xml caricato: {0} ",fileToOpen);

            viewer.webBrowser.Navigate(new Uri(fileToOpen, UriKind.Absolute));
            viewer.ShowDialog();
        }

        private void btnSaveFile_Click(Object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // CheckFileExists is false so a new file name is accepted. OverwritePrompt asks before
            // an existing file is chosen.
            dlg.CheckFileExists = false;
            dlg.OverwritePrompt = true;
            dlg.Filter = "File XML (*.xml)|*.xml|Tutti i file (*.*)|*.*";
            dlg.FileName = Path.GetFileName(this.FileOpened);

            var result = dlg.ShowDialog();
            if (result.HasValue && result.Value)
            {
                try
                {
                    // Choosing the loaded file itself, compared without regard to case, skips the
                    // copy, and Explorer still opens on it.
                    if (!string.Equals(FileOpened, dlg.FileName, StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            // The existing target is deleted first, because File.Copy without the
                            // overwrite flag throws when the destination exists.
                            if (System.IO.File.Exists(dlg.FileName))
                            {
                                System.IO.File.Delete(dlg.FileName);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Errore durante la sovrascrittura del file selezionato, Errore: " + ex.ToString());
                            // Returning here means no copy is tried after a failed delete.
                            return;
                        }
                        System.IO.File.Copy(FileOpened, dlg.FileName);
                    }

                    // An exception thrown by LaunchFolderView is caught by the outer handler and
                    // shown.
                    LaunchFolderView(dlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Errore durante il salvataggio del file. Errore: " + ex.ToString());
                }
            }
        }


        private bool LaunchFolderView(string p_Filename)
        {
            bool returnValue = false;
            // Returns false without starting anything when the file or its folder does not exist.
            if (System.IO.File.Exists(p_Filename) && System.IO.Directory.Exists(Path.GetDirectoryName(p_Filename)))
            {
                try
                {
                    System.Diagnostics.ProcessStartInfo pinfo = new System.Diagnostics.ProcessStartInfo();
                    pinfo.FileName = "explorer";
                    // The /select switch opens the folder with the file highlighted. Double quotes
                    // are removed from the path so they cannot end the quoted argument early.
                    pinfo.Arguments = string.Format("/select,\"{0}\"", p_Filename.Replace("\"", ""));
                    pinfo.UseShellExecute = true;
                    var p = new System.Diagnostics.Process()
                    {
                        StartInfo = pinfo
                    };
                    p.Start();
                    returnValue = true;
                }
                catch (Exception ex)
                {
                    // Start failures are wrapped and rethrown, so the caller's catch shows them.
                    throw new Exception("Error in 'LaunchFolderView'.", ex);
                }

            }
            return returnValue;
        }
    }
}
