/*
 * Log viewer window that pages through log data held by a LogServiceBiz, binding its list and
 * load-previous button to the biz's CurrentReport and its level combo box to CurrentLogLevel.
 * Fetches run on Task.Run tasks and report failures back through the dispatcher. A WinForms timer
 * re-fetches newest data every five seconds while auto-refresh is on. Closing only hides the
 * window, so the same instance, timer and biz object are reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor
{
    /// <summary>
    /// Interaction logic for LogPanel.xaml
    /// </summary>
    public partial class LogPanel : Window
    {
        /// <summary>
        /// Auto-refresh timer, started in the constructor and toggled by the auto-refresh check
        /// box.
        /// </summary>
        System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
        public LogPanel()
        {
            InitializeComponent();

            this.GetNextData();
            this.LoadCurrentServiceLogLevel();

            // The source object is CurrentReport as it is at construction. The button is visible
            // only while MoreOldestDataAvailable is true; false maps to Collapsed.
            BindingHelper.CreateBinding(btnLoadPreviousData,
                Button.VisibilityProperty,
                this.logServiceBiz.CurrentReport,
                "MoreOldestDataAvailable",
                BindingMode.OneWay,
                new BooleanToVisibilityConverter());

            BindingHelper.CreateBinding(lstDirectories,
               ListView.ItemsSourceProperty,
               this.logServiceBiz.CurrentReport,
               "LoggedItems",
               BindingMode.OneWay);

            // SelectedItem is bound two-way to CurrentLogLevel; btnSaveLogLevel_Click then calls
            // SetCurrentLogLevel(true).
            this.cmbSelectedLogLevel.ItemsSource = new List<LogLevel>()
            {
                 LogLevel.All,
                LogLevel.Debug,
                LogLevel.Warn,
                LogLevel.Error,
                LogLevel.Info,
                LogLevel.Off,
            };

            BindingHelper.CreateBinding(cmbSelectedLogLevel,
               ComboBox.SelectedItemProperty,
               this.logServiceBiz,
               "CurrentLogLevel",
               BindingMode.TwoWay);


            // 5000 ms, so newest data is fetched every five seconds.
            tmr.Interval = 5000;
            tmr.Tick += tmr_Tick;
            tmr.Start();
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            this.GetNextData();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// the constructor fetches data and binds to it.
        /// </summary>
        LogServiceBiz logServiceBiz = new LogServiceBiz();

        void LoadCurrentServiceLogLevel()
        {
            try
            {
                this.logServiceBiz.RefreshCurrentLogLevel();
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'estrazione del livello di log corrente {0}", exc));
            }
        }

        private void btnLoadNewest_Click(object sender, RoutedEventArgs e)
        {
            this.GetNextData();
        }

        /// <summary>
        /// Returns at once; the outer catch sees only failures to schedule the task. A background
        /// error is passed to the UI thread with BeginInvoke and dropped if the window is hidden.
        /// Otherwise the timer is stopped while the message box is open and restarted only if it
        /// was running, so further ticks do not stack more error boxes.
        /// </summary>
        void GetNextData()
        {
            try
            {


                Task.Run(() =>
                {
                    try
                    {
                        this.logServiceBiz.GetNextData();
                    }
                    catch (Exception ex)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (!this.IsVisible)
                                return;
                            bool autoRefresh = this.tmr.Enabled;
                            this.tmr.Stop();
                            MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", ex));
                            if (autoRefresh)
                                this.tmr.Start();
                        }));
                    }
                });
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", exc));
            }
        }

        /// <summary>
        /// Same pattern for older pages, but the error box ignores visibility and the timer.
        /// </summary>
        void GetPrevData()
        {
            try
            {


                Task.Run(() =>
                {
                    try
                    {
                        this.logServiceBiz.GetPrevData();
                    }
                    catch (Exception ex)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() => MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", ex))));
                    }
                });
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", exc));
            }
        }

        /// <summary>
        /// Cancelling the close keeps the window reusable; the auto-refresh timer is not stopped
        /// here.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = true;

            this.Hide();
        }

        private void btnLoadPreviousData_Click(object sender, RoutedEventArgs e)
        {
            this.GetPrevData();
        }

        private void btnSaveLogLevel_Click(object sender, RoutedEventArgs e)
        {
            this.logServiceBiz.SetCurrentLogLevel(true);
        }

        /// <summary>
        /// A null IsChecked counts as unchecked and stops the timer.
        /// </summary>
        private void chbAutoRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (this.chbAutoRefresh.IsChecked != null && this.chbAutoRefresh.IsChecked.Value)
            {
                this.tmr.Start();
            }
            else
            {
                this.tmr.Stop();
            }
        }

        private void btnOpenLogFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var logPath = this.logServiceBiz.GetLogFilePath();
                System.Diagnostics.Process.Start("explorer.exe", logPath);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Errore durante l'apertura del file" +
                    exc.Message);
            }

        }

        /// <summary>
        /// Each row's button carries its InMemoryLoggedItem as DataContext; any other context is
        /// ignored.
        /// </summary>
        private void btnShowDetails_Click(object sender, RoutedEventArgs e)
        {
            Button bt = sender as Button;
            if (bt != null)
            {
                if (bt.DataContext is InMemoryLoggedItem)
                {
                    var item = (InMemoryLoggedItem)bt.DataContext;
                    DetailedErrors.ShowDetailedErrorWindow(item);
                }
            }

        }
    }
}
