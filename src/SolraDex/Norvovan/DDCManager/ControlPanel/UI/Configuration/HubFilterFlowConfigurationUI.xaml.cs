/*
 * Shows one hub flow filter configuration: SetCurrentBiz binds the control's DataContext one-way
 * to the given biz object's CurrentConfiguration, then fills the flow list from that
 * configuration.
 */
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Windows.Controls;
using System.Windows.Data;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Interaction logic for HubFilterFlowConfigurationUI.xaml
    /// </summary>
    public partial class HubFilterFlowConfigurationUI : UserControl
    {
        /* NOTE: We are using Composition over Inheritance to avoid Inheritance limitation */
        IConfigurationBiz CurrentBiz;

        /// <summary>
        /// The as-cast yields null when DataContext is unset or holds another type.
        /// </summary>
        private HubFlowFilterConfiguration CurrentConfiguration
        {
            get { return this.DataContext as HubFlowFilterConfiguration; }
        }

        public HubFilterFlowConfigurationUI()
        {
            InitializeComponent();
        }

        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            this.CurrentBiz = activeConfiguration;
            BindingHelper.CreateBinding(
                this
                , DataContextProperty
                , activeConfiguration
                , "CurrentConfiguration"
                , BindingMode.OneWay
                );

            // Needs the binding above to have already set DataContext, or this throws on null;
            // being assigned once, the list does not follow later configuration changes.
            itmAvailableFlows.ItemsSource = this.CurrentConfiguration.HubFlowFilters; // Note: cannot bind it like others
        }

    }
}
