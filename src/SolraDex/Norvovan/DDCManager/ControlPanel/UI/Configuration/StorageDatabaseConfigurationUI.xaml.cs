/*
 * Edits a storage database configuration. SetCurrentBiz binds the control's DataContext one-way to
 * the biz's CurrentConfiguration and ties two borders' visibility to UseLocalDBConfiguration, so
 * one border is shown and the other hidden for the same value. The password box and the mode combo
 * are filled once from the DataContext and then write changes back through their handlers. Combo
 * index 0 selects the local database setup, and any other index selects the alternate one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration {
    public partial class StorageDatabaseConfigurationUI : UserControl {

        private StorageDatabaseConfigurationBiz kscb;

        public StorageDatabaseConfigurationUI() {

            this.InitializeComponent();

            // PasswordBox.Password is not a bindable property, so the value is copied by hand in
            // both directions.
            pwdServices.PasswordChanged += new RoutedEventHandler(pwdServices_PasswordChanged);
            cmbSelectedDataStorageVersion.SelectionChanged += new SelectionChangedEventHandler(cmbSelectedDataStorageVersion_SelectionChanged);
        }

        private void cmbSelectedDataStorageVersion_SelectionChanged(object sender, SelectionChangedEventArgs e) {

            var v = this.DataContext as Common.Configuration.StorageDatabaseConfiguration;
            
            if (v != null) {

                v.Database.UseLocalDBConfiguration= (cmbSelectedDataStorageVersion.SelectedIndex == 0);
            }
        }

        void pwdServices_PasswordChanged(object sender, RoutedEventArgs e) {

            ((Common.Configuration.StorageDatabaseConfiguration)this.DataContext).Database.DatabasePassword = pwdServices.Password;
        }

        /// <summary>
        /// Expects activeConfiguration to be a StorageDatabaseConfigurationBiz with a loaded
        /// CurrentConfiguration, since the visibility bindings read its Database directly.
        /// </summary>
        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration) {

            this.kscb = activeConfiguration as StorageDatabaseConfigurationBiz;

            BindingHelper.CreateBinding(this, FrameworkElement.DataContextProperty, activeConfiguration, "CurrentConfiguration", BindingMode.OneWay, null);
            BindingHelper.CreateBinding(brdLocalPath, FrameworkElement.VisibilityProperty, this.kscb.CurrentConfiguration.Database, "UseLocalDBConfiguration", BindingMode.OneWay, BooleanToVisibilityConverter.Instace);
            BindingHelper.CreateBinding(brdDatabaseConfig, FrameworkElement.VisibilityProperty, this.kscb.CurrentConfiguration.Database, "UseLocalDBConfiguration", BindingMode.OneWay, NotBooleanToVisibilityConverter.Instace);

            try {
               
                var v = this.DataContext as Common.Configuration.StorageDatabaseConfiguration;
         
                if (v != null){

                    // Setting the password and the index fires PasswordChanged and
                    // SelectionChanged, which write the just-read values back to the model.
                    pwdServices.Password = v.Database.DatabasePassword;

                    cmbSelectedDataStorageVersion.SelectedIndex = (v.Database.UseLocalDBConfiguration) ? 0 : 1;
                }
            }
            catch { }
        }

        private void btnTestCurrentConfiguration_Click(object sender, RoutedEventArgs e) {

            // A fresh biz instance tests the edited DataContext rather than the saved
            // configuration, so unsaved edits are what gets tested.
            StorageDatabaseConfigurationBiz conf = new StorageDatabaseConfigurationBiz();
            String err = conf.TestConfiguration(this.DataContext as Common.Configuration.StorageDatabaseConfiguration);

            // TestConfiguration returns "OK" on success; any other string is shown as the error
            // text.
            if (err == "OK") {
                err = "Test completato con successo";
            }
            MessageBox.Show(err, "Risultato test database storage");
        }
    }
}
