using System.Windows.Controls;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Base for every wizard screen: each screen supplies a title, and the wizard calls
    /// TryApplyValues, which forwards to the overridable OnTryApplyValues so a step can validate
    /// and cancel.
    /// </summary>
    public abstract class WizardStepUIBaseClass : UserControl
    {
        public abstract string UITitle { get; }

        internal void TryApplyValues(Wf.ApplyValuesArg arg)
        {
            this.OnTryApplyValues(arg);
        }

        protected virtual void OnTryApplyValues(Wf.ApplyValuesArg arg) { }
    }
}
