/*
 * Edits a single DirectoryConfig held in the control's DataContext, enabling or disabling fields
 * according to the selected job mode. cmbJobMode_SelectionChanged first resets every field to a
 * default state and then applies the rules for the chosen mode. It also runs on each DataContext
 * change, so a newly shown entry gets the state for its own mode. The CicloAttivo checkbox handler
 * then narrows three dependent checkboxes based on the checkbox state and the mode. The test
 * button passes the current entry to DirectoryAnalizerConfigurationBiz.TestConfiguration and shows
 * the result.
 */
namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    using SolraDex.Norvovan.DDCManager.Common.Configuration;
    using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Logica di interazione per DirectoryConfigUI.xaml
    /// </summary>
    public partial class DirectoryConfigUI : UserControl
    {
        public DirectoryConfigUI()
        {
            InitializeComponent();
            // A fixed list of seven modes in display order; a mode not in this list is never
            // offered in the combo.
            this.cmbJobMode.ItemsSource = new List<JobMode> { JobMode.UploadToCs, JobMode.UploadToFEPA, JobMode.FEPASyncro, JobMode.UploadToCsOnSite, JobMode.UploadToHub, JobMode.HUBSyncro, JobMode.ALBENIXSyncro };
            // The nullable element type with a leading null lets the user choose no HUB flow.
            this.cmbHubFlow.ItemsSource = new List<HUBFlow?> { null, HUBFlow.DOWNLOAD_ALL, HUBFlow.SDI, HUBFlow.STORE, HUBFlow.SELFINV, HUBFlow.SELFSEND };
            this.cmbJobMode.SelectionChanged += new SelectionChangedEventHandler(cmbJobMode_SelectionChanged);
            this.chbIsCicloAttivo.Checked += new RoutedEventHandler(chbIsCicloAttivo_Checked);
            // Both Checked and Unchecked use one handler, so the dependent checkboxes are
            // recomputed on every toggle.
            this.chbIsCicloAttivo.Unchecked += new RoutedEventHandler(chbIsCicloAttivo_Checked);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(DirectoryConfigUI_DataContextChanged);
        }

        private void DirectoryConfigUI_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reapplies the mode rules for the newly bound entry; the null arguments are not read.
            this.cmbJobMode_SelectionChanged(null, null);
        }

        /// <summary>
        /// Precompiled is enabled only when CicloAttivo is enabled and checked and the mode is
        /// UploadToFEPA or unset. SaveUnsignedFiles needs CicloAttivo unchecked and the mode
        /// FEPASyncro or unset. MergeMTWithInvoice needs CicloAttivo unchecked and any mode except
        /// HUBSyncro or ALBENIXSyncro. Example: FEPASyncro with the box unchecked enables
        /// SaveUnsignedFiles and MergeMTWithInvoice and disables Precompiled. A null IsChecked
        /// fails HasValue and disables all three.
        /// </summary>
        void chbIsCicloAttivo_Checked(object sender, RoutedEventArgs e)
        {
            this.chbIsPrecompiled.IsEnabled = this.chbIsCicloAttivo.IsEnabled && this.chbIsCicloAttivo.IsChecked.HasValue && this.chbIsCicloAttivo.IsChecked.Value == true;
            this.chbSaveUnsignedFiles.IsEnabled = this.chbIsCicloAttivo.IsEnabled && this.chbIsCicloAttivo.IsChecked.HasValue && this.chbIsCicloAttivo.IsChecked.Value == false;
            this.chbMergeMTWithInvoice.IsEnabled = this.chbIsCicloAttivo.IsEnabled && this.chbIsCicloAttivo.IsChecked.HasValue && this.chbIsCicloAttivo.IsChecked.Value == false;
            // The as cast gives null when no mode is selected, and the mode checks below are then
            // skipped.
            JobMode? mode = this.cmbJobMode.SelectedValue as JobMode?;
            if (mode.HasValue && mode.Value != JobMode.UploadToFEPA) this.chbIsPrecompiled.IsEnabled = false;
            if (mode.HasValue && mode.Value != JobMode.FEPASyncro) this.chbSaveUnsignedFiles.IsEnabled = false;
            if (mode == JobMode.HUBSyncro || mode == JobMode.ALBENIXSyncro) this.chbMergeMTWithInvoice.IsEnabled = false;
        }

        private void btnTestCurrentConfiguration_Click(object sender, RoutedEventArgs e)
        {
            DirectoryAnalizerConfigurationBiz daCBiz = new DirectoryAnalizerConfigurationBiz();
            // A result of exactly "OK" becomes a success message; any other string is shown
            // unchanged.
            string testResult = daCBiz.TestConfiguration(this.DataContext as DirectoryConfig);
            if (testResult == "OK")
            {
                testResult = "Test completato con successo";
            }
            MessageBox.Show(testResult, "Risultato test directory", MessageBoxButton.OK, MessageBoxImage.None);
        }

        /// <summary>
        /// Every field is reset first so settings from the previously selected mode do not carry
        /// over. The switch then only has to state how each mode differs from the defaults.
        /// </summary>
        private void cmbJobMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //reimposta le abilitazioni di default
            this.txtIndexExtension.IsEnabled = true;
            this.chbSearchForAttach.IsEnabled = true;
            this.chbIsCicloAttivo.IsEnabled = true;
            this.chbIsPrecompiled.IsEnabled = true;
            this.chbSaveUnsignedFiles.IsEnabled = true;
            this.chbMergeMTWithInvoice.IsEnabled = true;
            this.txtCompanyCode.IsEnabled = false;
            this.txtIndexExtension.IsReadOnly = false;
            this.cmbHubFlow.IsEnabled = false;
            this.chbIsPermanentSyncFolder.IsEnabled = false;
            this.chbApplyDigitalSignatureOnAttach.IsEnabled = false;
            this.txtForcedPIVAOnForeignEmptyDests.IsEnabled = false;
            this.chbDownloadOriginalFileFromAlbenix.IsEnabled = false;
            this.chbDownloadAllfilesInSameDirectory.IsEnabled = false;

            // With no mode selected, only the defaults above apply.
            if (this.cmbJobMode.SelectedValue != null)
            {
                JobMode currentJobModeValue = (JobMode)this.cmbJobMode.SelectedValue;
                switch (currentJobModeValue)
                {
                    // UploadToCs is the only mode that enables the attachment digital-signature
                    // option and the forced PIVA field.
                    case JobMode.UploadToCs:
                        this.chbIsCicloAttivo.IsEnabled = true;
                        this.chbIsPrecompiled.IsEnabled = false;
                        this.chbSaveUnsignedFiles.IsEnabled = false;
                        this.chbApplyDigitalSignatureOnAttach.IsEnabled = true;
                        this.txtForcedPIVAOnForeignEmptyDests.IsEnabled = true;
                        break;
                    case JobMode.UploadToFEPA:
                        this.chbSearchForAttach.IsEnabled = false;
                        this.chbSaveUnsignedFiles.IsEnabled = false;
                        break;
                    // Besides changing what is enabled, this case writes values: the index
                    // extension text becomes .xml, CicloAttivo is checked and Precompiled is
                    // unchecked. These writes happen each time this case runs, including when an
                    // entry with this mode is bound.
                    case JobMode.UploadToHub:
                        this.chbSearchForAttach.IsEnabled = true;
                        this.chbSaveUnsignedFiles.IsEnabled = false;
                        this.txtIndexExtension.Text = ".xml";
                        this.txtIndexExtension.IsReadOnly = false;
                        this.chbIsCicloAttivo.IsEnabled = true;
                        this.chbIsCicloAttivo.IsChecked = true;
                        this.chbIsPrecompiled.IsEnabled = false;
                        this.chbIsPrecompiled.IsChecked = false;
                        this.txtAttachFileExtension.IsEnabled = true;
                        this.cmbHubFlow.IsEnabled = true;
                        break;
                    case JobMode.FEPASyncro:
                        this.txtIndexExtension.IsEnabled = false;
                        this.chbSearchForAttach.IsEnabled = false;
                        this.chbIsPrecompiled.IsEnabled = false;
                        // As in the checkbox handler, SaveUnsignedFiles and MergeMTWithInvoice are
                        // enabled only while CicloAttivo is unchecked.
                        this.chbSaveUnsignedFiles.IsEnabled = this.chbIsCicloAttivo.IsChecked.HasValue && this.chbIsCicloAttivo.IsChecked.Value == false;
                        this.chbMergeMTWithInvoice.IsEnabled = this.chbIsCicloAttivo.IsChecked.HasValue && this.chbIsCicloAttivo.IsChecked.Value == false;
                        break;
                    // HUBSyncro and ALBENIXSyncro share one set of rules, enabling the HUB flow,
                    // permanent sync folder and both download options.
                    case JobMode.HUBSyncro:
                    case JobMode.ALBENIXSyncro:
                        this.txtIndexExtension.IsEnabled = true;
                        this.chbSearchForAttach.IsEnabled = false;
                        this.chbIsPrecompiled.IsEnabled = false;
                        this.chbSaveUnsignedFiles.IsEnabled = false;
                        this.chbMergeMTWithInvoice.IsEnabled = false;
                        this.cmbHubFlow.IsEnabled = true;
                        this.chbIsPermanentSyncFolder.IsEnabled = true;
                        this.chbDownloadOriginalFileFromAlbenix.IsEnabled = true;
                        this.chbDownloadAllfilesInSameDirectory.IsEnabled = true;
                        break;
                    // UploadToCsOnSite is the only mode that enables the company code field.
                    case JobMode.UploadToCsOnSite:
                        this.chbIsCicloAttivo.IsEnabled = true;
                        this.chbIsPrecompiled.IsEnabled = false;
                        this.chbSaveUnsignedFiles.IsEnabled = false;
                        this.txtCompanyCode.IsEnabled = true;
                        break;
                }
            }
        }
    }
}
