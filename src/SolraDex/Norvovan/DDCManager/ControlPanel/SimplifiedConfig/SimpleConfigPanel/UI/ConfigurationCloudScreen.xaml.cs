/*
 * Wizard step for the cloud storage settings. It binds the form to the shared configuration's
 * ConfigCloudService. When the wizard tries to leave, it validates that section and cancels the
 * move on failure.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for ConfigurationCloudScreen.xaml
    /// </summary>
    public partial class ConfigurationCloudScreen : WizardStepUIBaseClass
    {
        public ConfigurationCloudScreen()
        {
            InitializeComponent();
            this.DataContext = WizardFlowManager.Current.CurrentConfiguration.ConfigCloudService;
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);

            WizardFlowManager.Current.CurrentConfiguration.ConfigCloudService.EnableErrorEmit();
            // The validator gets a fixed false here rather than arg.EmitErrors, so the wizard's
            // flag does not reach this check.
            if (!WizardFlowManager.Current.ValidateCSCloudServiceConfig(false))
            {
                arg.CancelEvent = true;
                return;
            }
        }

        public override string UITitle
        {
            get { return "Configurazione CONSERVAZIONE CLOUD"; }
        }
    }
}
