// Stand-in for DevExpress.Xpf.Core (ThemedWindow, DXWindow, SimpleButton, DXMessageBox, ApplicationThemeHelper)
// as used by the connection manager (002), built on the plain WPF window, button and message box.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class ThemedWindow : Window
    {
    }

    public class DXWindow : Window
    {
    }

    public class SimpleButton : Button
    {
    }

    public static class DXMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return MessageBox.Show(messageBoxText);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return MessageBox.Show(messageBoxText, caption);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return MessageBox.Show(messageBoxText, caption, button);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }

        /// <summary>Shows the box over the window that holds owner (or unowned when there is none).</summary>
        public static MessageBoxResult Show(FrameworkElement owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            var window = owner == null ? null : Window.GetWindow(owner);
            return window == null
                ? MessageBox.Show(messageBoxText, caption, button, icon)
                : MessageBox.Show(window, messageBoxText, caption, button, icon);
        }
    }

    /// <summary>Keeps the chosen theme name; the stand-in draws every control in the plain WPF look.</summary>
    public static class ApplicationThemeHelper
    {
        public static string ApplicationThemeName { get; set; }
    }
}
