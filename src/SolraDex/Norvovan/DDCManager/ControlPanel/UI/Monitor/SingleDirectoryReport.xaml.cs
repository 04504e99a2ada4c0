/*
 * Shows the activity report for one monitored directory, a DirectoryActivityReport held in
 * DataContext, and offers three actions on it. Clicking the text opens the directory in Explorer,
 * and the two buttons send a counter reset or a process-now request through MonitorBiz on a
 * thread-pool task. Each button starts the busy indicator first and uses Dispatcher.Invoke to show
 * errors or update counters on the UI thread. It stops the indicator in a finally block whatever
 * the outcome.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using System.Windows.Threading;
using System.Threading.Tasks;
using SolraDex.Norvovan.DDCManager.ControlPanel.Controls.Busy;
using SolraDex.Norvovan.DDCManager.Common.Monitor;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor
{
    /// <summary>
    /// Interaction logic for SingleDirectoryReport.xaml
    /// </summary>
    public partial class SingleDirectoryReport : UserControl
    {
        public SingleDirectoryReport()
        {
            InitializeComponent();
            this.DataContextChanged += SingleDirectoryReport_DataContextChanged;
        }

        void SingleDirectoryReport_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void TextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            try
            {
                var dataContext = this.DataContext as DirectoryActivityReport;
                if (dataContext != null)
                {
                    // DirectoryId serves as the folder path and is wrapped in quotes so a path
                    // with spaces reaches Explorer as one argument; any failure to launch is
                    // ignored.
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + dataContext.DirectoryId + "\"");
                }
            }
            catch { }
        }

        private void btnResetCounters_Click(object sender, RoutedEventArgs e)
        {
            BusyControl.Start(busy, 60);
            // DataContext is read here on the UI thread, because the task cannot read a dependency
            // property; the task uses the captured dar instead.
            var dar = this.DataContext as DirectoryActivityReport;
            var t = Task.Run(() =>
            {
                try
                {
                    if (dar != null)
                    {
                        MonitorBiz biz = new MonitorBiz();
                        // The request returns the text OK on success, and any other string is
                        // shown to the user as the error.
                        var result = biz.RequestActivityReset(dar.DirectoryId);
                        this.Dispatcher.Invoke(new Action(() =>
                                {
                                    // Counters are zeroed only after a confirmed reset, and on the
                                    // UI thread because the report is this control's data context.
                                    if (result == "OK")
                                    {
                                        dar.TotalDocumentsFound = 0;
                                        dar.TotalErrors = 0;
                                    }
                                    else
                                    {
                                        MessageBox.Show(string.Format("Errore durante il reset delle attività per la directory {0}. Errore: {1} ", dar.DirectoryId, result));
                                    }
                                    
                                }));
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the request is shown with its message and the directory
                    // id.
                    this.Dispatcher.Invoke(new Action(() => MessageBox.Show(string.Format("Errore durante il reset delle attività per la directory {0}. Errore: {1} ", dar != null ? dar.DirectoryId : null, ex.Message))));
                }
                finally
                {
                    // The indicator is stopped in finally so it ends even when no report was bound
                    // or the call threw.
                    BusyControl.Stop(busy);
                }

            });

        }

        private void btnManageNow_Click(object sender, RoutedEventArgs e)
        {
            BusyControl.Start(busy, 60);
            var dar = this.DataContext as DirectoryActivityReport;
            var t = Task.Run(() =>
            {
                try
                {
                    if (dar != null)
                    {
                        MonitorBiz biz = new MonitorBiz();
                        // Only failure is reported; an OK result leaves the view unchanged.
                        var result = biz.TryProcessDirectoryNow(dar.DirectoryId);
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                if (result != "OK")
                                {
                                    MessageBox.Show(string.Format("Errore durante l'avvio dell'elaborazione della directory {0}. Errore: {1}", dar.DirectoryId, result));
                                }
                            }));
                    }
                }
                catch (Exception ex)
                {
                    this.Dispatcher.Invoke(new Action(() => MessageBox.Show(string.Format("Errore durante l'avvio dell'elaborazione della directory {0}. Errore: {1}", dar != null ? dar.DirectoryId : null, ex.Message))));
                }
                finally
                {
                    BusyControl.Stop(busy);
                }

            });
        }



    }
}
