/*
 * First wizard step, where the user picks the services to enable. It binds to the whole current
 * configuration and, when the wizard tries to move on, validates it and cancels the move if the
 * check fails.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for WizardStartScreen.xaml
    /// </summary>
    public partial class WizardStartScreen : WizardStepUIBaseClass
    {
        public WizardStartScreen()
        {
            InitializeComponent();
            this.DataContext = Wf.WizardFlowManager.Current.CurrentConfiguration;
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);
            // Both flags are fixed values, not taken from arg, so arg.EmitErrors does not affect
            // this check.
            if (!WizardFlowManager.Current.CurrentConfiguration.ValidateConfiguration(false, true))
            {
                arg.CancelEvent = true;
                return;
            }
        }

        public override string UITitle
        {
            get { return "Selezione servizi da attivare"; }
        }
    }
}
