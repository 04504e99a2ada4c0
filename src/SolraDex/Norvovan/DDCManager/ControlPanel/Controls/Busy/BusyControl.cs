using System;
using System.Windows;
using System.Windows.Controls;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Controls.Busy
{
    /// <summary>
    /// Indeterminate progress bar shown while a background request runs. The static Start/Stop may
    /// be called from any thread.
    /// </summary>
    public class BusyControl : UserControl
    {
        private readonly ProgressBar progress = new ProgressBar { IsIndeterminate = true, Width = 60, Height = 12, Margin = new Thickness(4) };

        public BusyControl()
        {
            this.Content = progress;
            this.Visibility = Visibility.Collapsed;
        }

        /// <param name="expectedDuration">How long the caller expects to be busy; shown as tooltip.</param>
        public static void Start(BusyControl control, int expectedDuration)
        {
            if (control == null)
                return;
            control.Dispatcher.Invoke(() =>
            {
                control.ToolTip = string.Format("In corso ({0})", expectedDuration);
                control.Start();
            });
        }

        public static void Stop(BusyControl control)
        {
            if (control == null)
                return;
            control.Dispatcher.Invoke(() => control.Stop());
        }

        public void Start()
        {
            this.Visibility = Visibility.Visible;
        }

        public void Stop()
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
