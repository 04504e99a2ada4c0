/*
 * Shows a modal WPF dialog for picking offices from a grid filled by
 * DirectoryAnalizerConfigurationBiz. Loading runs on a worker thread and passes the list back to
 * the grid through the Dispatcher. It also subscribes to each descriptor's PropertyChanged, so the
 * confirm button tracks whether any office is selected. Confirming returns the selected Ids, while
 * cancelling returns null, and the static entry point hands that back to the caller once the
 * dialog closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;

using System.Windows.Controls.Primitives;

using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.HubModel;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Interaction logic for Officeconfigurationcreatechoose.xaml
    /// </summary>
    public partial class OfficeConfigurationCreateChoose : Window
    {
        #region COSTRUTTORI

        private DirectoryAnalizerConfigurationBiz dacb = new DirectoryAnalizerConfigurationBiz();
        /// <summary>
        /// Written by the worker thread and read on the UI thread; a null value makes
        /// ValidateUserChoice leave the confirm button unchanged.
        /// </summary>
        private List<OfficeDescriptor> officeDescriptor;

        public OfficeConfigurationCreateChoose()
        {
            InitializeComponent();
            this.Loaded += OfficeConfigurationCreateChoose_Loaded;
        }

        #endregion COSTRUTTORI

        #region DATI
        #endregion DATI

        #region EVENTI

        private void OfficeConfigurationCreateChoose_Loaded(object sender, RoutedEventArgs e)
        {
            ReloadOfficeData();
        }

        private void ReloadOfficeData()
        {
            // Cleared before the fetch, so the selection checks see no list while a reload is in
            // progress.
            officeDescriptor = null;
            busyLoading.Start();
            btnReload.IsEnabled = false;

            // The fetch runs off the UI thread, so every control access below goes through
            // Dispatcher.Invoke.
            Task.Run(() =>
            {
                try
                {
                    officeDescriptor = dacb.GetOfficeDescriptor(null, null, null);
                    this.Dispatcher.Invoke(() =>
                    {
                        dgridOffices.ItemsSource = officeDescriptor;
                    }, System.Windows.Threading.DispatcherPriority.Render);
                    // Subscribing to each descriptor means any change, such as ticking IsSelected,
                    // re-evaluates the confirm button.
                    if (officeDescriptor != null)
                        foreach (OfficeDescriptor od in officeDescriptor)
                            od.PropertyChanged += od_PropertyChanged;
                }
                catch (Exception ex)
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(this, ex.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    });
                }
                finally
                {
                    // Runs whether the load succeeded or failed: it restores the busy indicator
                    // and the reload button, then recomputes the confirm state.
                    this.Dispatcher.Invoke(() =>
                    {
                        busyLoading.Stop();
                        btnReload.IsEnabled = true;
                        ValidateUserChoice();
                    }, System.Windows.Threading.DispatcherPriority.Render);

                }
            });
        }

        private void od_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ValidateUserChoice();
        }

        private void ValidateUserChoice()
        {
            // For example, three offices with one selected enables confirm, and none selected
            // disables it.
            if (officeDescriptor != null) btnConfirm.IsEnabled = officeDescriptor.Any(od => od.IsSelected);
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {

            // Starts with an empty list, so a confirmed result carries a non-null list even when
            // no descriptors were loaded.
            Result = new OfficeChoosed()
            {
                OfficeChoosedList = new List<String>()
            };

            if (officeDescriptor != null) Result.OfficeChoosedList = officeDescriptor.Where(od => od.IsSelected).Select(od => od.Id).ToList();

            // Setting DialogResult ends ShowDialog, so ShowForm continues and returns Result.
            this.DialogResult = true;
            this.Hide();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A null Result tells the caller the dialog was cancelled.
            Result = null;

            this.DialogResult = false;
            this.Hide();
        }

        #endregion EVENTI

        #region METODI

        public static OfficeChoosed ShowConfigurationChoose()
        {
            var newConfiguration = new OfficeConfigurationCreateChoose();
            return newConfiguration.ShowForm();
        }

        /// <summary>
        /// ShowDialog blocks until a button sets DialogResult or the window is closed; closing the
        /// window leaves Result null.
        /// </summary>
        private OfficeChoosed ShowForm()
        {
            ShowDialog();
            return this.Result;
        }

        #endregion METODI

        #region PROPRIETA

        public OfficeChoosed Result { get; set; }

        public class OfficeChoosed
        {
            public List<String> OfficeChoosedList { get; set; }
        }
        #endregion PROPRIETA

        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            ReloadOfficeData();
        }

        private void dgridOffices_Selected(object sender, RoutedEventArgs e)
        {
            try
            {
                //da cella selezionata (devo beccarla)
                if (e.OriginalSource.GetType() == typeof(DataGridCell) && e.OriginalSource is DataGridCell && ((ContentControl)e.OriginalSource).Content is CheckBox)
                {
                    // A selection that lands on a cell holding a CheckBox flips it. If IsChecked
                    // is null, tmp.Value throws and the empty catch makes the toggle do nothing.
                    bool? tmp = ((CheckBox)((ContentControl)e.OriginalSource).Content).IsChecked;
                    ((CheckBox)((ContentControl)e.OriginalSource).Content).IsChecked = (!tmp.Value);
                }
            }
            catch
            {
            }
        }
    }
}
