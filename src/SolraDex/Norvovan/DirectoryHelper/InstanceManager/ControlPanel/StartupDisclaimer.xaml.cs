/*
 * Notice window that points its embedded browser at an address the caller supplies and closes on
 * OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
	public partial class StartupDisclaimer : Window
	{
		public StartupDisclaimer()
		{
			InitializeComponent();
		}
		private void btnOK_Click(object sender, RoutedEventArgs e)
		{
			base.Close();
		}
		internal void SetUrl(string v)
		{
			// Throws if v is not an absolute address.
			this.webBrowser.Navigate(new Uri(v));
		}
	}
}
