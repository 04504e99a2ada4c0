/*
 * Wizard step for the mail settings. The form binds to the shared configuration's MailConfig, but
 * a PasswordBox cannot bind its password, so the password is filled by hand on load and copied
 * back before validation. If the check fails, the step cancels the move and the wizard stays on
 * this screen.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Interaction logic for MailServiceOptionScreen.xaml
    /// </summary>
    public partial class MailServiceOptionScreen : WizardStepUIBaseClass
    {
        public MailServiceOptionScreen()
        {
            InitializeComponent();
            this.DataContext = WizardFlowManager.Current.CurrentConfiguration.MailConfig;
            // Set after InitializeComponent so the box exists and shows the stored password.
            pwdMail.Password = WizardFlowManager.Current.CurrentConfiguration.MailConfig.Password;
        }

        public override string UITitle
        {
            get { return "Configurazione mail service"; }
        }

        protected override void OnTryApplyValues(Wf.ApplyValuesArg arg)
        {
            base.OnTryApplyValues(arg);

            // Copied first so validation sees what the user typed, not the value loaded at start.
            WizardFlowManager.Current.CurrentConfiguration.MailConfig.Password = pwdMail.Password;
            WizardFlowManager.Current.CurrentConfiguration.MailConfig.EnableErrorEmit();
            if (!WizardFlowManager.Current.ValidateMailConfiguration(arg.EmitErrors))
            {
                arg.CancelEvent = true;
                return;
            }
        }
    }
}
