/*
 * Wizard step for choosing the root folder under which folders for the selected services are
 * created. The browse button opens a folder browser and asks for confirmation when the chosen
 * folder already holds files or subfolders. It then hands the path to the flow manager. Leaving
 * the step validates that root and only then applies it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;
using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.UI;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for DirectorySelectorScreen.xaml
    /// </summary>
    public partial class DirectorySelectorScreen : WizardStepUIBaseClass
    {
        public DirectorySelectorScreen()
        {
            InitializeComponent();
            this.DataContext = WizardFlowManager.Current.CurrentConfiguration.DirectoryConfig;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        private void btnSelector_Click(object sender, RoutedEventArgs e)
        {
            // A null result means the browser closed without a choice, so nothing changes.
            var selPath = FileSystemBrowser.UI.FileSystemBrowser.ShowAndSelectedPath(null, "Selezionare la directory radice in cui creare le cartelle per le configurazioni selezionate");
            if (selPath == null)
                return;
            // A path that does not exist yet skips the emptiness check and is passed straight on.
            if (Directory.Exists(selPath.Path))
            {
                if (Directory.GetDirectories(selPath.Path).Length > 0 || Directory.GetFiles(selPath.Path).Length > 0)
                {
                    if (MessageBox.Show("La directory selezionata non è vuota, procedere?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.No)
                        return;
                }
            }
            WizardFlowManager.Current.SetRootDiretory(selPath.Path, true);
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);

            if (!WizardFlowManager.Current.ValidateRootDirectory(true))
            {
                arg.CancelEvent = true;
                return;
            }
            // Runs only after validation passes, so an invalid root never reaches
            // ApplyRootDirectory.
            WizardFlowManager.Current.ApplyRootDirectory();
           
        }

        public override string UITitle
        {
            get { return "Selezione directory radice"; }
        }
    }
}
