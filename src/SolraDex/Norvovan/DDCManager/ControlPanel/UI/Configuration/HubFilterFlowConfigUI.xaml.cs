/*
 * Gives the hub filter flow editor its step grid: whenever the control's DataContext changes to a
 * HubFlowFilter, the grid is pointed at that filter's flow descriptor steps.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Interaction logic for HubFilterFlowConfigUI.xaml
    /// </summary>
    public partial class HubFilterFlowConfigUI : UserControl
    {
        public HubFilterFlowConfigUI()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(DirectoryConfigUI_DataContextChanged);
        }

        void DirectoryConfigUI_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            HubFlowFilter dc = this.DataContext as HubFlowFilter;
            if (dc != null)
            {
                // Any other DataContext, including null, leaves the grid on whatever step list it
                // had before.
                dgridSteps.ItemsSource = dc.HubFlowDescriptor.Steps;
            }
        }
    }
}
