/*
 * Opens a modal, read-only, wrapping text window with the full detail of an exception or a logged
 * item; null input shows nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.ControlPanel
{
    /// <summary>
    /// Shows the full text of an error (exception or logged item) in a read-only window.
    /// </summary>
    public static class DetailedErrors
    {
        public static void ShowDetailedErrorWindow(Exception error)
        {
            if (error == null)
                return;
            // Exception.ToString includes the type, message, stack trace and inner exceptions, so
            // the window holds more than its title.
            ShowText(error.Message, error.ToString());
        }

        public static void ShowDetailedErrorWindow(InMemoryLoggedItem item)
        {
            if (item == null)
                return;
            // The text is the log time, the message and the logged data, each on its own line.
            ShowText(item.Message, string.Format("{0}{1}{2}{1}{3}", item.LogTime, Environment.NewLine, item.Message, item.LoggedData));
        }

        private static void ShowText(string title, string details)
        {
            var text = new TextBox
            {
                Text = details,
                IsReadOnly = true,
                TextWrapping = TextWrapping.Wrap,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Auto
            };
            var window = new Window
            {
                Title = "Dettaglio errore - " + title,
                Width = 700,
                Height = 450,
                Content = text,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            // ShowDialog blocks the caller until the user closes the window.
            window.ShowDialog();
        }
    }
}
