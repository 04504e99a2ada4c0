/*
 * Dialog that offers to convert folders set up for HUB synchronisation into download folders.
 * ShowConfigurationChoose makes a fresh window, which loads the folder settings, lists the current
 * HUBSyncro folders beside the folders the migration would produce, and shows itself modally.
 * Confirm applies the migration and saves, and Cancel does not. The return value is Result, which
 * is true only after Confirm.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.HubModel;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Interaction logic for Hubsyncrotoagyomigrationhelper.xaml
    /// </summary>
    public partial class HubSyncroToALBENIXMigrationHelper : Window
    {
        #region COSTRUTTORI

        /// <summary>
        /// One Biz instance is shared by ShowForm, which loads it, and btnConfirm_Click, which
        /// changes and saves it, so the migration works on the settings the user was shown.
        /// </summary>
        private DirectoryAnalizerConfigurationBiz dacb = new DirectoryAnalizerConfigurationBiz();

        public HubSyncroToALBENIXMigrationHelper()
        {
            InitializeComponent();
        }

        #endregion COSTRUTTORI

        #region DATI
        #endregion DATI

        #region EVENTI

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            dacb.CurrentConfiguration.CreateHubToALBENIXMigratedConfigDir();
            dacb.SaveConfiguration();

            Result = true;

            // Setting DialogResult on a modal window ends ShowDialog, so ShowForm goes on to
            // return Result.
            this.DialogResult = true;
            this.Hide();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = false;

            this.DialogResult = false;
            this.Hide();
        }

        #endregion EVENTI

        #region METODI

        public static bool ShowConfigurationChoose()
        {
            var newConfiguration = new HubSyncroToALBENIXMigrationHelper();
            return newConfiguration.ShowForm();
        }

        private bool ShowForm()
        {
            try
            {
                dacb.LoadConfiguration();
                var dirs = dacb.CurrentConfiguration.Directories.Where(d => d.JobMode == JobMode.HUBSyncro);
                StringBuilder oldDirs = new StringBuilder();
                foreach (DirectoryConfig dir in dirs)
                {
                    // One path per line.
                    oldDirs.AppendLine(dir.DirectoryPath);
                }
                txtOldHubSyncronizedFolders.Text = oldDirs.ToString();
                txtNewAlbenixDownloadFolders.Text = dacb.CurrentConfiguration.EvaluateMigratedHubToALBENIXConfigDir();


                ShowDialog();
                return Result;
            }
            catch (Exception)
            {
                // Any error while loading or showing counts as a refusal and returns false.
                return false;
            }
        }

        public bool Result { get; set; }



        #endregion METODI

        #region PROPRIETA
        #endregion PROPRIETA

    }
}
