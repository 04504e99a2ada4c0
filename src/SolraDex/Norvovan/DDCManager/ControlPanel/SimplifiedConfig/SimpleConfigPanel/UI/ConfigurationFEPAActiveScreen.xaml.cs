/*
 * Wizard step for active invoicing settings. The form is bound to the shared configuration's
 * ConfigActiveService. Leaving the step validates that section with the wizard's EmitErrors flag.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for ConfigurationFEPAActiveScreen.xaml
    /// </summary>
    public partial class ConfigurationFEPAActiveScreen : WizardStepUIBaseClass
    {
        public ConfigurationFEPAActiveScreen()
        {
            InitializeComponent();
            this.DataContext = WizardFlowManager.Current.CurrentConfiguration.ConfigActiveService;
        }

        public override string UITitle
        {
            get { return "Configurazione FEPA attiva"; }
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);
            WizardFlowManager.Current.CurrentConfiguration.ConfigActiveService.EnableErrorEmit();
            if (!WizardFlowManager.Current.ValidateActiveServiceConfig(arg.EmitErrors))
            {
                // A failed check sets CancelEvent so the wizard does not advance; the bound object
                // already holds the edited values either way.
                arg.CancelEvent = true;
                return;
            }
        }
    }
}
