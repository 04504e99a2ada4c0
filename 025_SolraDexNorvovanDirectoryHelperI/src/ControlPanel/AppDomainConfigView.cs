using System.Windows;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
	/// <summary>
	/// Parte WPF dell'AppDomainConfig del pannello uffici: marcatore dell'ufficio cancellato (AppDomainItemManage)
	/// </summary>
	public partial class AppDomainConfig
	{
		// la deserializzazione non esegue inizializzatori: il default (false) vale "non cancellato"
		private bool isDeleted;

		public Visibility DeletedConfigVisibility
		{
			get { return isDeleted ? Visibility.Visible : Visibility.Collapsed; }
			set
			{
				if ((value == Visibility.Visible) != isDeleted)
				{
					isDeleted = value == Visibility.Visible;
					OnPropertyChanged("DeletedConfigVisibility");
				}
			}
		}
	}
}
