/*
 * Wizard step for passive invoicing settings. The form is bound to the shared configuration's
 * ConfigPassiveService. Leaving the step runs that section's validation and passes on the wizard's
 * choice of whether to emit errors.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for ConfigurationFEPAPassive.xaml
    /// </summary>
    public partial class ConfigurationFEPAPassive : WizardStepUIBaseClass
    {
        public ConfigurationFEPAPassive()
        {
            InitializeComponent();
            this.DataContext = WizardFlowManager.Current.CurrentConfiguration.ConfigPassiveService;
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);
            WizardFlowManager.Current.CurrentConfiguration.ConfigPassiveService.EnableErrorEmit();
            if (!WizardFlowManager.Current.ValidatePassiveServiceConfig(arg.EmitErrors))
            {
                // Setting CancelEvent keeps the wizard on this step; on success the values already
                // sit in the bound object.
                arg.CancelEvent = true;
                return;
            }

            
        }

        public override string UITitle
        {
            get { return "Configurazione FEPA PASSIVA"; }
        }
    }
}
