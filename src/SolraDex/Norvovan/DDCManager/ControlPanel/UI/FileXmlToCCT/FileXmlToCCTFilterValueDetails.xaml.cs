/*
 * Removes one XML filter value: the button asks the XmlFilterValue held in DataContext to remove
 * itself from its configuration.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
	/// <summary>
	/// Interaction logic for FileXmlToCCTFilterValueDetails.xaml
	/// </summary>
	public partial class FileXmlToCCTFilterValueDetails : UserControl
	{
	    public FileXmlToCCTFilterValueDetails()
	    {
	        InitializeComponent();
	    }

	    private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
	    {
            // The type test alone already rejects null, so an unbound or otherwise bound control
            // ignores the click.
            if ((DataContext != null) && (DataContext is XmlFilterValue))
            {
                ((XmlFilterValue)DataContext).RemoveFromConfig();
            }
	    }
	}
}
