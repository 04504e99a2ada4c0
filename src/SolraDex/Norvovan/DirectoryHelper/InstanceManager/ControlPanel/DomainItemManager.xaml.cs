/*
 * Window that lists the configured offices and creates new ones. On load it fetches the
 * configuration through AppDomainConfigurationBiz and binds it as the DataContext. The add button
 * opens the AppDomainConfigEdit dialog, and so does an AutoStartNewWizard flag set before loading.
 * A confirmed new configuration is tested by the service, then added and started. The list is then
 * reloaded with the new office's code, which can offer to start that office's service. The status
 * bar text reports each outcome.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
    /// <summary>
    /// Interaction logic for DomainItemManager.xaml
    /// </summary>
    public partial class DomainItemManager : Window
    {

        /// <summary>
        /// The single business object for every load, test, add and start call in this window,
        /// created in the constructor.
        /// </summary>
        AppDomainConfigurationBiz configurationBiz;

        /// <summary>
        /// Avvia l'aggiunta di un nuovo ufficio in automatico
        /// </summary>
        public bool AutoStartNewWizard { get; set; }


        /// <summary>
        /// Invia un messaggio di stato alla barra
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            this.txtStatusBar.Text = message;
        }
        


        public DomainItemManager()
        {
            InitializeComponent();
            configurationBiz = new AppDomainConfigurationBiz();
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);
        }

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Null means no office is offered for starting after the first load.
            LoadCurrentConfiguration(null);
        }

        void LoadCurrentConfiguration(string configurationToStart)
        {
            configurationBiz.LoadConfiguration();
            // Rebinding on every call makes the view show the list just fetched from the service.
            this.DataContext = configurationBiz.CurrentConfiguration;

            if (configurationBiz.CurrentConfiguration == null ||
                configurationBiz.CurrentConfiguration.DomainList.Count == 0)
            {
                //Sistema la barra di stato
                ShowStatusMessage("Nessuna configurazione individuata.");
            }
            else
            {
                //Sistema la barra di stato
                ShowStatusMessage("Configurazione letta");
            }

            //Gestisce l'apertura di una configurazione in automatico
            if (this.AutoStartNewWizard == true)
            {
                // Cleared before the editor opens, because a successful edit reloads the
                // configuration and would otherwise open the wizard again.
                this.AutoStartNewWizard = false;
                // Passes the AutoConfigAndAutoClose property as the editor's auto-configure flag.
                StartConfigurationEditor(AutoConfigAndAutoClose);
            }
            //Avvia in automatico l'ufficio configurato
            if (!string.IsNullOrWhiteSpace(configurationToStart))
            {
                // The code match here ignores case, unlike the exact comparison used when picking
                // a default name.
                AppDomainConfig configurationToStartConfig = configurationBiz.CurrentConfiguration.DomainList.Where(d => configurationToStart.Equals(d.Code, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                // The prompt appears only when the office exists and its status is NON_AVVIATO.
                // Answering No leaves the service as it is.
                if (configurationToStartConfig != null && configurationToStartConfig.Status == AppDomainStatusReport.NON_AVVIATO && MessageBox.Show(string.Format("Avviare il servizio {0}?", configurationToStart), "Avvio servizio", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    configurationToStartConfig.TryStartService();
            }

        }


        /// <summary>
        /// Avvia la configurazione di un nuovo office
        /// </summary>
        private void btnAddNewOffice_Click(object sender, RoutedEventArgs e)
        {
            StartConfigurationEditor(false);
        }



        private void StartConfigurationEditor(bool autoConfig)
        {
            ShowStatusMessage("Creazione nuova configurazione");
            AppDomainConfigEdit configEdit = new AppDomainConfigEdit();


            //Imposta i dati di partenza per la configurazione
            if (configurationBiz.CurrentConfiguration != null && configurationBiz.CurrentConfiguration.DomainList.Any())
            {
                // The default port follows the highest one in use: ports 410 and 412 give 413,
                // whatever gaps lie between them.
                configEdit.StartDefaultPort = configurationBiz.CurrentConfiguration.DomainList.Max(d => d.ServiceManagerChannelPort) + 1;
                int suffix = 1;
                // Finds the lowest free three-digit suffix. With Ufficio_001 and Ufficio_003
                // configured, suffix stops at 2, which gives Ufficio_002.
                while (configurationBiz.CurrentConfiguration.DomainList.Any(d => d.Code == string.Format("Ufficio_{0}", suffix.ToString().PadLeft(3, '0'))))
                    suffix++;
                configEdit.StartDefaultName = string.Format("Ufficio_{0}", suffix.ToString().PadLeft(3, '0'));
            }
            else
            {
                // Values proposed when no office is configured yet.
                configEdit.StartDefaultPort = 410;
                configEdit.StartDefaultName = "Ufficio_001";
            }


            //Configura per provare ad aggiungere in automatico l'ufficio alla lista e partire immediatamente
            configEdit.AutoConfigAndAutoClose = autoConfig;


            bool? result = configEdit.ShowDialog();
            // Anything other than true counts as cancellation.
            if (result.HasValue && result.Value == true)
            {
                string testResult = configurationBiz.TestNewAppDomainConfiguration(configEdit.CurrentConfiguration);
                // Any text other than exactly OK aborts before anything is added. This includes
                // the exception text returned when the proxy call throws.
                if (testResult != "OK")
                {
                    MessageBox.Show(string.Format("L'ufficio configurato non è creabile per il seguente errore: {0}", testResult));
                    ShowStatusMessage("Creazione nuova configurazione annullata per errore");
                    return;
                }

                configurationBiz.AddNewConfiguration(configEdit.CurrentConfiguration);
                // The office is added and then started, in that order. The reload passes the new
                // code so that the user may be offered to start its service.
                configurationBiz.StartAppDomain(configEdit.CurrentConfiguration.Code);
                ShowStatusMessage("Nuova configurazione aggiunta");
                LoadCurrentConfiguration(configEdit.CurrentConfiguration.Code);
            }
            else
            {
                ShowStatusMessage("Creazione nuova configurazione annullata dall'utente");
                return;
            }
        }

        /// <summary>
        /// Auto configura l'ufficio desiderato e lo chiude senza eventi di input
        /// </summary>
        public bool AutoConfigAndAutoClose { get; set; }

        private void btnCloseWindow_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
