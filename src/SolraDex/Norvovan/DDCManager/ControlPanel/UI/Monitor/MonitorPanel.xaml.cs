/*
 * Monitor window that polls a MonitorBiz for local folder synchronization reports and remote
 * authentication status, and lets the user request passive, active and HUB synchronizations or a
 * reference update. Two WinForms timers drive polling: a 30-second one for RefreshData, which
 * fetches on a background task and fills the controls on the UI thread, and a 4-minute one for
 * RefreshRemoteServerData, which runs on the UI thread. Each refresh stops its own timer while
 * working and restarts it afterwards. Closing hides the window and disables both timers;
 * activating it enables them again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor
{
    /// <summary>
    /// Interaction logic for MonitorPanel.xaml
    /// </summary>
    public partial class MonitorPanel : Window
    {
        /// <summary>
        /// Intervals set in the constructor: 240000 ms (4 minutes) for the remote check.
        /// </summary>
        System.Windows.Forms.Timer timerCheckServer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Local data timer, 30000 ms.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        MonitorBiz monitorBiz = new MonitorBiz();
        
        public MonitorPanel()
        {
            InitializeComponent();
            timerCheckServer.Interval = 240000;
            timer.Interval = 30000;

            timer.Tick += timer_Tick;
            timerCheckServer.Tick += timerCheckServer_Tick;

            timer.Start();
            timerCheckServer.Start();

            // Activated re-enables the timers that OnClosing disables, so showing the hidden panel
            // again resumes polling.
            this.Activated += MonitorPanel_Activated;
            // RefreshData returns at once with its work on a task, while RefreshRemoteServerData
            // finishes before the constructor returns.
            this.RefreshData();
            this.RefreshRemoteServerData();
        }
        public static DependencyProperty AggiornaListaAziImgProp = DependencyProperty.Register("AggiornaListaAziImg", typeof(bool), typeof(MonitorPanel), new PropertyMetadata(false));

        void timerCheckServer_Tick(object sender, EventArgs e)
        {
            this.RefreshRemoteServerData();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btnLoadData_Click(object sender, RoutedEventArgs e)
        {
            this.RefreshData();
            this.RefreshRemoteServerData();
        }

        /// <summary>
        /// The timer is stopped before the fetch and restarted only in the finally block, so a slow
        /// fetch does not receive another tick on top of it. The busy indicator gets the timer
        /// interval, 30000.
        /// </summary>
        void RefreshData()
        {
            try
            {
                this.timer.Stop();
                Controls.Busy.BusyControl.Start(busy, this.timer.Interval);
                // The MonitorBiz fetch runs off the UI thread; controls are touched only inside
                // Dispatcher.Invoke.
                Task.Run(() =>
                {
                    try
                    {
                        this.monitorBiz.RefreshMonitorData();
                        this.Dispatcher.Invoke(() =>
                        {
                            // Runs before the list is assigned, so ForceVisibility is already set
                            // on every entry when the list view first shows them.
                            this.EvaluateShowMoreDetails();
                            this.lstDirectoriesReport.ItemsSource = this.monitorBiz.CurrentReport.CurrentReportList;
                            this.SyncroStatusReport.DataContext = this.monitorBiz.CurrentSyncroReport;
                            this.SyncroFepaPassivoStatusReport.DataContext = this.monitorBiz.CurrentSyncroPassivoReport;
                            this.SyncroHUBStatusReport.DataContext = this.monitorBiz.CurrentHUBStatusReport;
                            txtActiveSyncroLastUpdate.Text = $"Stato cartelle sincronizzate alle ore: {DateTime.Now.ToLongTimeString()}";
                            txtPassiveSyncroLastUpdate.Text = $"Stato cartelle sincronizzate alle ore: {DateTime.Now.ToLongTimeString()}";
                            txtHUBLastUpdateRequest.Text = $"Stato cartelle sincronizzate alle ore: {DateTime.Now.ToLongTimeString()}";
                         // True when at least one report entry has ContainsData; a missing report
                         // or list gives false. With such an entry the txtIsDirectorisUsed notice
                         // is hidden, otherwise it is shown.
                         var cannotContainData=   this.monitorBiz.CurrentReport != null && this.monitorBiz.CurrentReport != null && this.monitorBiz.CurrentReport.CurrentReportList != null ? this.monitorBiz.CurrentReport.CurrentReportList.Any(cr => cr.ContainsData) : false;
                            txtIsDirectorisUsed.Visibility = cannotContainData ? Visibility.Hidden : Visibility.Visible;
                        });
                    }
                    catch (Exception exc)
                    {
                        this.Dispatcher.Invoke(() =>
                        {
                            MessageBox.Show("Errore impossibile aggiornare le informazioni" + exc.Message);
                        });
                    }
                    finally
                    {
                        // Being in finally, the busy indicator is stopped and the timer restarted
                        // whether the fetch succeeded or threw; the restart goes through the
                        // dispatcher at Render priority.
                        Controls.Busy.BusyControl.Stop(busy);
                        this.Dispatcher.Invoke(() =>
                        {
                            this.timer.Start();
                        },  System.Windows.Threading.DispatcherPriority.Render);
                    }
                });
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", exc));
            }
        }
        /// <summary>
        /// Every entry's ForceVisibility follows the check box, with null counting as unchecked.
        /// Entries without HasInformation are counted: with 3 of them the box reads "Mostra le 3
        /// configurazioni non utilizzate", with 0 it is hidden.
        /// </summary>
        void EvaluateShowMoreDetails()
        {
            if (this.monitorBiz != null && this.monitorBiz.CurrentReport != null && this.monitorBiz.CurrentReport.CurrentReportList != null)
            {
                foreach (var dir in this.monitorBiz.CurrentReport.CurrentReportList)
                {
                    dir.ForceVisibility = this.chbShowAllDirectories.IsChecked.HasValue && this.chbShowAllDirectories.IsChecked.Value;
                }
                var dirCount = this.monitorBiz.CurrentReport.CurrentReportList.Count(d => !d.HasInformation);
                if (dirCount > 0)
                {
                    this.chbShowAllDirectories.Visibility = Visibility.Visible;
                    this.chbShowAllDirectories.Content = string.Format("Mostra le {0} configurazioni non utilizzate", dirCount);
                }
                else
                {
                    this.chbShowAllDirectories.Visibility = Visibility.Hidden;
                }
            }
        }
        private void chbShowAllDirectories_CheckedChange(object sender, RoutedEventArgs e)
        {
            this.EvaluateShowMoreDetails();
        }

        /// <summary>
        /// Runs synchronously on the calling thread, which is the UI thread for both the timer tick
        /// and the button. The timestamp is written before the fetch, so it shows the attempt time
        /// even when the fetch fails; the catch restarts the timer after the error box so polling
        /// continues.
        /// </summary>
        void RefreshRemoteServerData()
        {
            try
            {
                this.txtLastAuthTime.Text = string.Format("Ultimo aggiornamento: {0} ", DateTime.Now.ToLongTimeString());
                this.timerCheckServer.Stop();
                this.monitorBiz.RefreshRemoteServerMonitorData();
                this.timerCheckServer.Start();
                this.grdAuthenticationStatus.DataContext = this.monitorBiz.CurrentAuthenticationReport;
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Attenzione, si è verificato un errore nell'aggiornamento dei dati {0}", exc));
                this.timerCheckServer.Start();
            }
        }

        /// <summary>
        /// Both timers are disabled so a hidden panel stops polling until MonitorPanel_Activated
        /// enables them.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = true;
            
            this.Hide();
            timer.Enabled=false;
            timerCheckServer.Enabled=false;
        }

        /// <summary>
        /// Enables only the timers that are off; a running timer is left as it is.
        /// </summary>
        private void MonitorPanel_Activated(object sender, EventArgs e)
        {
            if (this.timer.Enabled != true)
            {
                this.timer.Enabled = true;
            }
            if (this.timerCheckServer.Enabled != true)
            {
                this.timerCheckServer.Enabled = true;
            }
        }

        /// <summary>
        /// Each sync button starts its own busy indicator with 60 and runs the request on a task;
        /// the finally stops the indicator whether the request succeeds or throws.
        /// </summary>
        private void btnPassiveSyncNow_Click(object sender, RoutedEventArgs e)
        {
            Controls.Busy.BusyControl.Start(this.syncPassiveBusy, 60);
            Task.Run(() =>
            {
                try
                {
                    this.monitorBiz.RequestPassiveSyncNow();
                }
                finally
                {
                    Controls.Busy.BusyControl.Stop(this.syncPassiveBusy);
                }
            });
        }
        private void btnActiveSyncNow_Click(object sender, RoutedEventArgs e)
        {
            Controls.Busy.BusyControl.Start(this.syncActiveBusy, 60);
            Task.Run(() =>
            {
                try
                {
                    this.monitorBiz.RequestActiveSyncNow();
                }
                finally
                {
                    Controls.Busy.BusyControl.Stop(this.syncActiveBusy);
                }

            });
        }

        /// <summary>
        /// Unlike the passive and active buttons, a HUB failure is shown in a message box through
        /// the dispatcher.
        /// </summary>
        private void btnHunSyncNow_Click(object sender, RoutedEventArgs e)
        {
            Controls.Busy.BusyControl.Start(this.syncHubBusy, 60);
            Task.Run(() =>
            {
                try
                {
                    this.monitorBiz.RequestHUBSyncNow();
                }
                catch (Exception exc)
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show("Errore impossibile sincronizzare " + exc.Message);
                    });
                }
                finally
                {
                    Controls.Busy.BusyControl.Stop(this.syncHubBusy);
                }
            });
        }

        /// <summary>
        /// Shares syncHubBusy with the HUB sync button. On success it shows "Lista aggiornata"; a
        /// failure raises the error box through the dispatcher.
        /// </summary>
        private void btnUpdateReferences_Click(object sender, RoutedEventArgs e)
        {
            Controls.Busy.BusyControl.Start(this.syncHubBusy, 60);
            Task.Run(() =>
            {
                try
                {
                    this.monitorBiz.RequestSyncReferenceNow();
                    MessageBox.Show("Lista aggiornata");
                }
                catch (Exception exc)
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show("Errore impossibile aggiornare la lista " + exc.Message);
                    });
                }
                finally
                {
                    Controls.Busy.BusyControl.Stop(this.syncHubBusy);
                }
            });
        }
    }
}
