/*
 * A modal WPF dialog lets the user tick which configuration kinds to create and hands the choices
 * back as a ConfigurationChoose object. The static ShowConfigurationChoose creates the window,
 * shows it modally and returns Result once the dialog ends. The confirm handler fills Result from
 * the checkboxes, and the cancel handler clears it. Callers can then use AnyEnabled to see whether
 * anything was selected.
 */
using System.Windows;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Logica di interazione per QuickConfigurationCreateChoose.xaml
    /// </summary>
    public partial class QuickConfigurationCreateChoose : Window
    {
        public QuickConfigurationCreateChoose()
        {
            InitializeComponent();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            Result = new ConfigurationChoose();
            // IsChecked is a nullable bool, and HasValue && Value maps both unchecked (false) and
            // indeterminate (null) to false, so each flag is true only for a ticked box.
            Result.CreateCCTConfig = chbCCT.IsChecked.HasValue && chbCCT.IsChecked.Value;
            Result.CreateCCT_CsvXlsxConfig = chbCCT_csv_xlsx.IsChecked.HasValue && chbCCT_csv_xlsx.IsChecked.Value;
            Result.CreateCicloAttivo = chbCicloAttivo.IsChecked.HasValue && chbCicloAttivo.IsChecked.Value;
            Result.CreateCicloAttivoSyncro = chbCicloAttivoSyncro.IsChecked.HasValue && chbCicloAttivoSyncro.IsChecked.Value;
            Result.CreateCicloPassivo = chbCicloPassivo.IsChecked.HasValue && chbCicloPassivo.IsChecked.Value;
            Result.CreateCicloPassivoSyncro = chbCicloPassivoSyncro.IsChecked.HasValue && chbCicloPassivoSyncro.IsChecked.Value;
            Result.CreateHUBSyncroFolder = chbHUB_AlbenixSyncro.IsChecked.HasValue && chbHUB_AlbenixSyncro.IsChecked.Value;
            Result.CreateHUBUpload = chbHUB_Upload.IsChecked.HasValue && chbHUB_Upload.IsChecked.Value;
            Result.CreateHUBAutoUpload = chbHUB_AutoUpload.IsChecked.HasValue && chbHUB_AutoUpload.IsChecked.Value;
            Result.CreateKnosLocal = chbLocalKnos.IsChecked.HasValue && chbLocalKnos.IsChecked.Value;
            Result.CreateKnosLocalCSV = chbLocalKnosCSV.IsChecked.HasValue && chbLocalKnosCSV.IsChecked.Value;

            // Setting DialogResult on a window opened with ShowDialog ends the modal loop, which
            // returns control to ShowForm so it can read the Result built above.
            DialogResult = true;
            this.Hide();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel yields null rather than an all-false choice, so callers can tell a cancelled
            // dialog from a confirmed one with nothing ticked.
            Result = null;

            DialogResult = false;
            this.Hide();
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or closed from the title bar, because only the
        /// confirm handler assigns a non-null Result.
        /// </summary>
        public static ConfigurationChoose ShowConfigurationChoose()
        {
            QuickConfigurationCreateChoose frm = new QuickConfigurationCreateChoose();
            return frm.ShowForm();
        }


        private ConfigurationChoose ShowForm()
        {
            this.ShowDialog();
            return Result;
        }

        public ConfigurationChoose Result { get; set; }

        public class ConfigurationChoose
        {
            public bool CreateCCTConfig { get; set; }
            /// <summary>
            /// The internal setter means only code in the same assembly can change this flag.
            /// </summary>
            public bool CreateCCT_CsvXlsxConfig { get; internal set; }
            public bool CreateCicloAttivo { get; set; }
            public bool CreateCicloAttivoSyncro { get; set; }
            public bool CreateCicloPassivo { get; set; }
            public bool CreateCicloPassivoSyncro { get; set; }
            public bool CreateHUBUpload { get; set; }
            public bool CreateHUBSyncroFolder { get; internal set; }
            public bool CreateHUBAutoUpload { get; set; }
            public bool CreateKnosLocal { get; set; }
            public bool CreateKnosLocalCSV { get; set; }


            /// <summary>
            /// Returns true if at least one of the eleven flags is set. For example, a choice with
            /// only CreateHUBSyncroFolder ticked gives true, while a freshly created instance gives
            /// false.
            /// </summary>
            internal bool AnyEnabled()
            {
                return  CreateCCTConfig ||
                        CreateCicloAttivo ||
                        CreateCicloAttivoSyncro ||
                        CreateCicloPassivo ||
                        CreateCicloPassivoSyncro ||
                        CreateHUBUpload ||
                        CreateHUBAutoUpload ||
                        CreateKnosLocal ||
                        CreateKnosLocalCSV ||
                        CreateCCT_CsvXlsxConfig ||
                        CreateHUBSyncroFolder;
            }
        }
    }
}
