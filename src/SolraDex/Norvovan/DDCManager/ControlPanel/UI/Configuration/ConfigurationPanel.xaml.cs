/*
 * Hosts the configuration window: a side list of IConfigurationBiz objects and, for the selected
 * one, a matching editor control placed in a grid container. Selecting an item sets
 * ActiveConfiguration, whose setter loads that configuration, clears its changed flag and builds
 * the editor. The save and reload buttons act on whatever is active. Unsaved edits trigger a
 * Yes/No prompt that either saves or reloads, before the list changes selection and when the
 * window closes. Closing only hides the window, so the same instance and its list persist between
 * openings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using System.ComponentModel;
using System.Windows.Input;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration {
    public partial class ConfigurationPanel : Window {

        /// <summary>
        /// Backing field of ActiveConfiguration; ChangeActiveConfiguration reads it directly rather
        /// than through the property.
        /// </summary>
        private IConfigurationBiz activeConfiguration;

        public ConfigurationPanel() {
            
            this.InitializeComponent();

            btnReloadConfiguration.Click += new RoutedEventHandler(btnReloadConfiguration_Click);
            btnApplyAndSaveConfiguration.Click += new RoutedEventHandler(btnApplyAndSaveConfiguration_Click);
            lstRightMenu.SelectionChanged += new SelectionChangedEventHandler(lstRightMenu_SelectionChanged);

            // The order of additions is the list's display order; AutoStartServiceConfig relies on
            // the first entry.
            ConfigurationBizAvailable = new List<IConfigurationBiz>();
            ConfigurationBizAvailable.Add(new KnosServiceConfigurationBiz());
            ConfigurationBizAvailable.Add(new KnosApiServiceConfigurationBiz());
            ConfigurationBizAvailable.Add(new NotificationConfigurationBiz());
            ConfigurationBizAvailable.Add(new DirectoryAnalizerConfigurationBiz());
            ConfigurationBizAvailable.Add(new DigitalSignServerConfiguragionBiz());
            ConfigurationBizAvailable.Add(new WindowsServiceBiz());

            lstRightMenu.ItemsSource = ConfigurationBizAvailable;

            // Hooked on the preview mouse-down so the unsaved-changes check runs before the click
            // changes the selection, while the previous configuration is still active.
            lstRightMenu.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(lstRightMenu_PreviewMouseLeftButtonDown);
        }

        /// <summary>
        /// Fires on any left click inside the list, including a click on the item that is already
        /// selected.
        /// </summary>
        void lstRightMenu_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {

            VerifyUnsavedChanges();
        }

        private void VerifyUnsavedChanges() {

            // Prompts only when there is an active configuration with a loaded
            // CurrentConfiguration whose IsConfigurationChanged flag is set.
            if (this.ActiveConfiguration != null && this.ActiveConfiguration.CurrentConfiguration != null && this.ActiveConfiguration.CurrentConfiguration.IsConfigurationChanged) {

                var resp = MessageBox.Show("Ci sono modifiche non ancora salvate, Salvare le modifiche?", "Info", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning);

                if (resp == System.Windows.MessageBoxResult.Yes) {
                    this.SaveCurrentConfiguration();
                }
                else {
                    // Answering No discards the edits by reloading from the source, which also
                    // clears the changed flag.
                    this.ReloadCurrentConfiguration();
                }
            }
        }

        private void SaveCurrentConfiguration() {

            if (this.ActiveConfiguration != null) {

                    try {

                        // The flag is cleared only when SaveConfiguration returns true; a false
                        // result leaves it set and shows no message.
                        if (this.ActiveConfiguration.SaveConfiguration()) {

                            this.ActiveConfiguration.CurrentConfiguration.IsConfigurationChanged = false;

                            // Saving the directory configuration offers to jump to the monitor
                            // panel instead of showing the plain confirmation.
                            if (this.ActiveConfiguration is DirectoryAnalizerConfigurationBiz) {

                                var res = MessageBox.Show("Salvataggio completato. La configurazione delle directory è completata. Il servizio ora è configurato. Chiudere il pannello di configurazione e aprire il monitor di servizio?", "Configurazione salvata", MessageBoxButton.YesNo);

                                if (res == MessageBoxResult.Yes) {

                                    MainWindow.Current.ShowMonitorPanel();
                                    // Close goes through OnClosing, which hides the window instead
                                    // of closing it; the check there finds the flag already
                                    // cleared, so no second prompt appears.
                                    this.Close();
                                }

                            } else {

                                MessageBox.Show("Salvataggio completato"); 
                            }
                        }
                    }
                    catch (Exception ex) {

                        // On an exception the changed flag keeps its previous value.
                        ManageException("Errore durante il salvataggio. Riprovare. Visualizza errore dettagliato?", ex);
                    }
            }
        }

        private void lstRightMenu_SelectionChanged(object sender, SelectionChangedEventArgs e) {

            // A cleared selection, or an item that is not an IConfigurationBiz, yields null here.
            this.ActiveConfiguration = lstRightMenu.SelectedItem as IConfigurationBiz;
        }

        private void btnApplyAndSaveConfiguration_Click(object sender, RoutedEventArgs e) {

            this.SaveCurrentConfiguration();
        }

        private List<IConfigurationBiz> ConfigurationBizAvailable { get; set; }


        /// <summary>
        /// Opens the detailed error window only when the user answers Yes.
        /// </summary>
        private static void ManageException(String message, Exception err) {

            if (MessageBox.Show(message, "Errore", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                DetailedErrors.ShowDetailedErrorWindow(err);
            }
        }

        private void btnReloadConfiguration_Click(object sender, RoutedEventArgs e) {
            
            this.ReloadCurrentConfiguration();
        }

        private void ReloadCurrentConfiguration() { 
            
            if (this.ActiveConfiguration != null) {
                try {
                    this.ActiveConfiguration.LoadConfiguration();

                    // Resetting the flag after the load means the freshly reloaded values are not
                    // reported as unsaved.
                    this.ActiveConfiguration.CurrentConfiguration.IsConfigurationChanged = false;
                }
                catch (Exception ex) {

                    ManageException("Errore durante il caricamento della configurazione. Riprovare. Visualizza errore dettagliato?", ex);
                }
            }
        }

        public IConfigurationBiz ActiveConfiguration {

            get { return activeConfiguration; }

            set {
                // Reference comparison: assigning the object that is already active does not
                // reload it or rebuild its editor.
                if (activeConfiguration != value) {

                    activeConfiguration = value;
                    ChangeActiveConfiguration();
                }
            }
        }

        /// <summary>
        /// Rebuilds the editor area in order: clear the container, hide the button strip, load,
        /// then pick the editor by the object's runtime type.
        /// </summary>
        private void ChangeActiveConfiguration() {

            this.grdConfContainer.Children.Clear();

            // The strip stays hidden unless loading succeeds and yields a CurrentConfiguration, so
            // save and reload are not offered for an empty editor.
            this.stkControls.Visibility = System.Windows.Visibility.Hidden;

            try {

                activeConfiguration.LoadConfiguration();

                if (activeConfiguration.CurrentConfiguration != null) {
                    
                    activeConfiguration.CurrentConfiguration.IsConfigurationChanged = false;
                }

            }catch(Exception ex){

                ManageException("Errore durante il caricamento della configurazione. Riprovare. Visualizza errore dettagliato?", ex);

                // After a load failure the container stays empty and the buttons stay hidden.
                return;
            }

            // Type checks run in order; a type that matches none of them leaves the container
            // empty, though the buttons may still appear below.
            if (this.activeConfiguration is NotificationConfigurationBiz) { 
            
                var confUI = new NotificationConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI);

            }
            else if (this.activeConfiguration is DirectoryAnalizerConfigurationBiz) { 
            
                var confUI = new DirectoryAnalizerConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI); 
            
            }else  if (this.activeConfiguration is KnosServiceConfigurationBiz) {

                KnosServiceConfigurationUI confUI = new KnosServiceConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI);
            }
            else if (this.activeConfiguration is Biz.WindowsServiceBiz)
            {
                // Unlike the other editors, this one receives no SetCurrentBiz call.
                var confUI = new WindowsServiceUI();                

                this.grdConfContainer.Children.Add(confUI);
            }
            else if(activeConfiguration is Biz.KnosApiServiceConfigurationBiz){
                
                KnosApiServiceConfigurationUI confUI = new KnosApiServiceConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI);
            }
            else if (activeConfiguration is Biz.StorageDatabaseConfigurationBiz) {

                StorageDatabaseConfigurationUI confUI = new StorageDatabaseConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI);
            }
            else if (activeConfiguration is Biz.DigitalSignServerConfiguragionBiz) {

                DigitalSignConfigurationUI confUI = new DigitalSignConfigurationUI();
                confUI.SetCurrentBiz(activeConfiguration);

                this.grdConfContainer.Children.Add(confUI);
            }

            // For example, if LoadConfiguration leaves CurrentConfiguration null, the buttons stay
            // hidden.
            if (this.activeConfiguration!=null && this.activeConfiguration.CurrentConfiguration != null) {

                this.stkControls.Visibility = System.Windows.Visibility.Visible;
            }
        }

        protected override void OnClosing(CancelEventArgs e) {

            this.VerifyUnsavedChanges();

            base.OnClosing(e);

            // Cancel is set after the base call, so the window never actually closes; it is hidden
            // and can be shown again with its state intact.
            e.Cancel = true;

            this.Hide();
        }

        internal void AutoStartServiceConfig() {

            // Selecting the first entry fires SelectionChanged, which makes it active and loads
            // its editor as a click would, but without the unsaved-changes prompt, which only the
            // mouse handler triggers.
            lstRightMenu.SelectedItem =ConfigurationBizAvailable[0];           
        }
    }
}
