/*
 * Code-behind of the simplified configuration wizard. It builds the step screens in a fixed order,
 * mirrors them as StepDescriptor entries in the side list, and moves between them with Next and
 * Back, skipping the steps of services not chosen. Next asks the current step to apply and check
 * its values, and Back does not. The wizard state lives in the static WizardFlowManager, which is
 * reset each time this window is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Hosts the simplified wizard: the steps of the chosen services in order, each checked when
    /// the user moves on (WizardStepUIBaseClass.TryApplyValues); the last one saves to the office.
    /// </summary>
    public partial class WizardHostWindow : Window
    {
        /// <summary>
        /// The navigation loops stop at index 0 and at the last index, so the start screen must
        /// stay first and the directory screen last.
        /// </summary>
        private readonly List<WizardStepUIBaseClass> steps;
        private readonly List<StepDescriptor> descriptors;
        private int current;

        public WizardHostWindow()
        {
            InitializeComponent();
            // Reset discards values from an earlier run, so the new steps start from an empty
            // SimplifiedConfiguration.
            WizardFlowManager.Reset();
            steps = new List<WizardStepUIBaseClass>
            {
                new WizardStartScreen(), new ConfigurationCloudScreen(), new ConfigurationFEPAActiveScreen(),
                new ConfigurationFEPAPassive(), new MailServiceOptionScreen(), new DirectorySelectorScreen()
            };
            descriptors = steps.Select(s => new StepDescriptor { StepName = s.GetType().Name, StepShortDescription = s.UITitle, IsEnabled = true }).ToList();
            lstSteps.ItemsSource = descriptors;
            ShowStep(0);
        }

        /// <summary>
        /// A step is used when its service was chosen on the first screen.
        /// </summary>
        private bool IsStepEnabled(int index)
        {
            var cfg = WizardFlowManager.Current.CurrentConfiguration;
            var step = steps[index];
            if (step is ConfigurationCloudScreen) return cfg.ConfigCloudService.IsEnabled;
            if (step is ConfigurationFEPAActiveScreen) return cfg.ConfigActiveService.IsEnabled;
            if (step is ConfigurationFEPAPassive) return cfg.ConfigPassiveService.IsEnabled;
            if (step is MailServiceOptionScreen) return cfg.MailConfig.IsEnabled;
            return true;
        }

        private void ShowStep(int index)
        {
            current = index;
            for (int i = 0; i < steps.Count; i++)
            {
                // Enabled flags are recomputed for every step on each move, since choices on the
                // start screen can change them.
                descriptors[i].IsActive = i == index;
                descriptors[i].IsEnabled = IsStepEnabled(i);
            }
            stepContainer.Content = steps[index];
            txtTitle.Text = steps[index].UITitle;
            btnBack.IsEnabled = index > 0;
            btnNext.Content = index == steps.Count - 1 ? "Salva" : "Avanti";
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            var arg = new ApplyValuesArg { EmitErrors = true };
            steps[current].TryApplyValues(arg);
            // The step sets CancelEvent when its values are not valid, and the user stays on it.
            if (arg.CancelEvent)
                return;
            if (current == steps.Count - 1)
            {
                try
                {
                    WizardFlowManager.Current.SaveConfiguration();
                    MessageBox.Show("Configurazione salvata");
                    Close();
                }
                catch (Exception ex)
                {
                    // A failed save leaves the wizard open on the last step so the user can try
                    // again.
                    MessageBox.Show(ex.Message, "Errore salvataggio configurazione", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                return;
            }
            int next = current + 1;
            // Disabled steps are skipped, but the loop never passes the last index, so the
            // directory step is always reached. Example: with only the passive service chosen,
            // Next from 0 checks 1 and 2 and shows 3; Next from 3 skips 4 and shows 5.
            while (next < steps.Count - 1 && !IsStepEnabled(next))
                next++;
            ShowStep(next);
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Back is disabled on step 0, so previous starts at 0 or more. Disabled steps are
            // skipped down to the start screen, and no values are checked on the way back.
            int previous = current - 1;
            while (previous > 0 && !IsStepEnabled(previous))
                previous--;
            ShowStep(previous);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
