/*
 * A WPF control for editing a DirectoryAnalizerConfiguration, which is a list of directory
 * configurations. The user can pick an entry, add one, remove one (optionally with its whole
 * office group), or generate a standard set under a chosen root folder. SetCurrentBiz binds the
 * control's DataContext to the biz object's CurrentConfiguration, and the add, remove and default
 * handlers read the configuration back through that DataContext, so SetCurrentBiz has to run
 * before they are used. Edits change the in-memory Directories collection and refresh the list
 * view by hand. Only the default-creation path calls SaveConfiguration; the other edits tell the
 * user to save.
 */
namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    using SolraDex.Norvovan.DDCManager.Common.Configuration;
    using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
    using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;
    using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.UI;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Automation.Peers;
    using System.Windows.Input;

    /// <summary>
    /// Logica di interazione per DirectoryAnalizerConfiguration.xaml
    /// </summary>
    public partial class DirectoryAnalizerConfigurationUI : UserControl
    {

        /// <summary>
        /// Set by SetCurrentBiz and used only to save after default creation; it stays null until
        /// SetCurrentBiz is called.
        /// </summary>
        private IConfigurationBiz CurrentBiz;

        public DirectoryAnalizerConfigurationUI()
        {
            InitializeComponent();
            this.lstDirectoryList.SelectionChanged += new SelectionChangedEventHandler(lstDirectoryList_SelectionChanged);
            this.btnAddDirectory.Click += new RoutedEventHandler(btnAddDirectory_Click);
            this.btnRemoveSelectedDirectory.Click += new RoutedEventHandler(btnRemoveSelectedDirectory_Click);

        }

        /// <summary>
        /// The user confirms before anything is removed. For a HUBSyncro entry with an office code,
        /// the user is also offered removal of every other entry with the same office code. The
        /// selected entry is removed whatever the second answer is.
        /// </summary>
        private void btnRemoveSelectedDirectory_Click(object sender, RoutedEventArgs e)
        {
            // The handler is also called from the Delete key with null arguments. The SelectedItem
            // check means nothing is asked when no entry is selected.
            if (this.lstDirectoryList.SelectedItem != null && MessageBox.Show("Eliminare la configurazione della directory " + this.lstDirectoryList.SelectedItem.ToString(), "Eliminazione configurazione", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                DirectoryConfig toRemove = this.lstDirectoryList.SelectedItem as DirectoryConfig;
                if (toRemove != null && toRemove.JobMode == JobMode.HUBSyncro &&
                toRemove.HUBOfficeCode != null)
                {
                    // Entries are matched on office code, and the selected entry is excluded by
                    // path. Example: with A, B and C all in office X and A selected, others is B
                    // and C, and the message reports 2 other configurations.
                    List<DirectoryConfig> others = (from d in this.CurrentConfiguration.Directories where d.HUBOfficeCode == toRemove.HUBOfficeCode && d.DirectoryPath != toRemove.DirectoryPath select d).ToList();
                    if (others.Count > 0)
                    {
                        if (MessageBox.Show("La directory selezionata fa parte di una configurazione ALBENIX dell'ufficio " + toRemove.HUBOfficeCode + " per cui ci sono altre " + others.Count + " configurazioni. Rimuovere tutte le configurazioni dell'ufficio?", "Rimozione directory ufficio ALBENIX", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                        {
                            foreach (DirectoryConfig other in others)
                            {
                                this.CurrentConfiguration.Directories.Remove(other);
                            }
                        }
                    }
                }
                // This runs whether or not the group removal was accepted, so answering No removes
                // only the selected entry.
                this.CurrentConfiguration.Directories.Remove(this.lstDirectoryList.SelectedItem as DirectoryConfig);
                // The collection was changed directly rather than through the ItemsControl, so the
                // view has to be refreshed to stop showing the removed entries.
                this.lstDirectoryList.Items.Refresh();
                MessageBox.Show("Directory rimossa dalla configurazione, salvare per rendere attiva la modifica");

                // Selecting the first remaining entry keeps the detail grid filled. When the list
                // is empty, nothing is selected here.
                if (this.lstDirectoryList.Items != null && this.lstDirectoryList.Items.Count > 0)
                {
                    this.lstDirectoryList.SelectedItem = this.lstDirectoryList.Items[0];
                }
            }
        }

        /// <summary>
        /// CreateNewDirectoryConfig returns the new entry. The refresh has to come before the
        /// selection so the entry is already among the list items when it is selected and shown in
        /// the detail grid.
        /// </summary>
        private void btnAddDirectory_Click(object sender, RoutedEventArgs e)
        {
            DirectoryConfig newConf = this.CurrentConfiguration.CreateNewDirectoryConfig();
            this.lstDirectoryList.Items.Refresh();
            this.lstDirectoryList.SelectedItem = newConf;
        }

        /// <summary>
        /// The remove button and the detail grid share one visibility, so both appear only while an
        /// entry is selected. Hidden keeps their layout space, unlike Collapsed. The grid's
        /// DataContext follows the selection, or null.
        /// </summary>
        private void lstDirectoryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lstDirectoryList.SelectedItem != null)
            {
                this.btnRemoveSelectedDirectory.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnRemoveSelectedDirectory.Visibility = Visibility.Hidden;
            }
            this.grdDirectoryContainer.Visibility = this.btnRemoveSelectedDirectory.Visibility;
            this.grdDirectoryContainer.DataContext = this.lstDirectoryList.SelectedItem;
        }

        /// <summary>
        /// Binds DataContext one way to the biz object's CurrentConfiguration member, so the
        /// control reads the configuration from the biz and never writes a new one back through
        /// this binding.
        /// </summary>
        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            this.CurrentBiz = activeConfiguration;
            BindingHelper.CreateBinding(this, UserControl.DataContextProperty, activeConfiguration, "CurrentConfiguration", System.Windows.Data.BindingMode.OneWay);
        }

        /// <summary>
        /// Null when DataContext is unset or is not a DirectoryAnalizerConfiguration, for example
        /// before SetCurrentBiz.
        /// </summary>
        private DirectoryAnalizerConfiguration CurrentConfiguration
        {
            get
            {
                return this.DataContext as DirectoryAnalizerConfiguration;
            }
        }

        /// <summary>
        /// The flow runs in order: confirm; choose overwrite, append or cancel; pick the
        /// configuration kinds; pick offices if HUB uploads were chosen; pick a root folder and
        /// confirm it if it is not empty; then create, refresh and offer to save. Each cancel
        /// returns before CreateStandardDirectoryConfig, so only the empty-list initialisation can
        /// have happened by then.
        /// </summary>
        private void btnCreateDefault_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Creare la configurazione di default?", "Configurazione automatica", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                return;
            }

            // Makes sure a list exists so the count check below and the creation step have a
            // collection to work on.
            if (this.CurrentConfiguration.Directories == null)
            {
                this.CurrentConfiguration.Directories = new List<DirectoryConfig>();
            }
            // No means append, and it stays No when there are no existing entries, because the
            // user is not asked. Only Yes becomes the overwrite flag passed below.
            MessageBoxResult overwriteConfiguration = MessageBoxResult.No;
            if (this.CurrentConfiguration.Directories != null && this.CurrentConfiguration.Directories.Count > 0)
            {
                overwriteConfiguration = MessageBox.Show("La configurazione corrente contiene già delle directory configurate, sovrascrivere questa configurazione? (Si sovrascrive, No aggiunge le directory, cancella esci", "Sovrascrivi configurazione", MessageBoxButton.YesNoCancel);
                if (overwriteConfiguration == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            QuickConfigurationCreateChoose.ConfigurationChoose confChoose = QuickConfigurationCreateChoose.ShowConfigurationChoose();
            if (confChoose == null)
            {
                MessageBox.Show("Operazione annullata dall'utente");
                return;
            }
            if (!confChoose.AnyEnabled())
            {
                MessageBox.Show("E' stato scelto di NON creare nessuna configurazione, l'operazione verrà annullata", "Annullamento operazione", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            List<string> officeChoosedList = null;
            // Offices are asked for only when HUB upload or HUB auto-upload is chosen. Otherwise
            // officeChoosedList is passed on as null.
            if (confChoose.CreateHUBUpload || confChoose.CreateHUBAutoUpload)
            {
                OfficeConfigurationCreateChoose.OfficeChoosed officeChoosed = OfficeConfigurationCreateChoose.ShowConfigurationChoose();
                if (officeChoosed == null || officeChoosed.OfficeChoosedList == null || officeChoosed.OfficeChoosedList.Count == 0)
                {
                    MessageBox.Show("Non sono stati selezionati uffici per la cartella DOWNLOAD/SYNCRO ALBENIX, l'operazione verrà annullata", "Annullamento operazione", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                officeChoosedList = officeChoosed.OfficeChoosedList;
            }

            FileSystemBrowser.SelectedPath selection = FileSystemBrowser.ShowAndSelectedPath(null, "Selezionare la directory radice in cui creare le cartelle per le configurazioni selezionate");
            if (selection == null)
            {
                return;
            }
            string selectedDirectory = selection.Path;
            // A folder that does not exist skips the emptiness check. A folder holding any
            // subfolder or file needs an extra confirmation.
            if (Directory.Exists(selectedDirectory))
            {
                if (Directory.GetDirectories(selectedDirectory).Length != 0 || Directory.GetFiles(selectedDirectory).Length != 0)
                {
                    if (MessageBox.Show("La directory selezionata non è vuota, procedere?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
            }
            this.CurrentConfiguration.CreateStandardDirectoryConfig(
                selectedDirectory,
                overwriteConfiguration == MessageBoxResult.Yes,
                confChoose.CreateCicloAttivo,
                confChoose.CreateCicloAttivoSyncro,
                confChoose.CreateCicloPassivo,
                confChoose.CreateCicloPassivoSyncro,
                confChoose.CreateCCTConfig,
                confChoose.CreateCCT_CsvXlsxConfig,
                confChoose.CreateKnosLocal,
                confChoose.CreateKnosLocalCSV,
                confChoose.CreateHUBUpload,
                confChoose.CreateHUBAutoUpload,
                confChoose.CreateHUBSyncroFolder,
                officeChoosedList
                );
            // Shows the entries added or replaced by CreateStandardDirectoryConfig.
            this.lstDirectoryList.Items.Refresh();

            if (MessageBox.Show("La configurazione è stata creata e testata. Salvare la nuova configurazione? ", "Salva configurazione", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                MessageBox.Show("La configurazione non è stata salvata. Salvare la configurazione per rendere attive le nuove modifiche");
                return;
            }
            else
            {
                // Saves through the biz object set in SetCurrentBiz.
                CurrentBiz.SaveConfiguration();
            }

        }

        /// <summary>
        /// The Delete key reuses the remove handler, which does not read its sender or event
        /// arguments.
        /// </summary>
        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                this.btnRemoveSelectedDirectory_Click(null, null);
            }
        }

    }
}
