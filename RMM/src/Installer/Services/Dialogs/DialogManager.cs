/*
 * Shows message boxes through the DevExpress DXMessageBox and returns the button the user chose.
 */
using DevExpress.Xpf.Core;
using System.Windows;

namespace RMM.Installer.Services.Dialogs
{
  public class DialogManager : IDialogManager
  {
    public MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
    {
      return DXMessageBox.Show(message, caption, button, icon);
    }
  }
}
