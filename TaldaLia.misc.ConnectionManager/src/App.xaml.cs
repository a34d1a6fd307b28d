/*
 * Starts the application either without a window or with the main window, depending on the command
 * line. When the arguments contain "silent", it creates the view model, turns on
 * MessageHelper.SilentMode, runs the update of all additional services and then shuts down.
 * Otherwise it opens ConnectionManagerView.
 */
using TaldaLia.misc.ConnectionManager.Helpers;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Application = System.Windows.Application;

namespace TaldaLia.misc.ConnectionManager
{
    /// <summary>
    /// Interaktionslogik für App.xaml
    /// </summary>
    public partial class App : Application
    {
        private class ParsedArgs
        {
            public bool IsSilentMode { get; set; }
        }

        private async void App_OnStartup(object sender, StartupEventArgs e)
        {
            DevExpress.Xpf.Core.ApplicationThemeHelper.ApplicationThemeName = "Office2016WhiteSE";
            var parsedArgs = ParseArgs(e.Args);

            if (parsedArgs.IsSilentMode)
            {
                try
                {
                    ConnectionManagerViewModel vm = new ConnectionManagerViewModel();
                    // The flag is set only after the view model is constructed, so it covers the
                    // update call but not the constructor.
                    MessageHelper.SilentMode = true;
                    await vm.UpdateAllAdditionalServicesAsync();
                }
                finally
                {
                    // This runs in finally so the process ends even when the update throws,
                    // because no window is opened on this path.
                    Application.Current.Shutdown();
                }
            }
            else
            {
                ConnectionManagerView v = new ConnectionManagerView();
                v.Show();
            }
        }

        private ParsedArgs ParseArgs(string[] args)
        {
            ParsedArgs parsedArgs = new ParsedArgs();

            // The match is exact and case-sensitive per element: "silent" turns the mode on, but
            // "Silent" or "-silent" do not.
            if (args != null && args.Any() && args.Contains("silent"))
            {
                parsedArgs.IsSilentMode = true;
            }

            return parsedArgs;
        }
    }

}
