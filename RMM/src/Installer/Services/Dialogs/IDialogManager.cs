/*
 * Message box abstraction; by default only an OK button and no icon, returning the choice.
 */
using System.Windows;

namespace RMM.Installer.Services.Dialogs
{
  public interface IDialogManager
  {
    MessageBoxResult Show(string message, string caption, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.None);
  }
}
