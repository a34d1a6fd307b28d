// Stand-in for Caliburn.Micro.XamlPlatformProvider (the WPF platform part of Caliburn.Micro, not
// served): closes a screen's window when the screen calls TryCloseAsync, passing the dialog result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Caliburn.Micro
{
    internal class XamlPlatformProvider : DefaultPlatformProvider
    {
        public override Func<CancellationToken, Task> GetViewCloseAction(object viewModel, ICollection<object> views, bool? dialogResult)
        {
            return cancellationToken =>
            {
                var window = views.OfType<Window>().FirstOrDefault();
                if (window != null)
                {
                    if (dialogResult != null && WindowManager.IsDialog(window))
                        window.DialogResult = dialogResult;
                    else
                        window.Close();
                }
                return Task.CompletedTask;
            };
        }
    }
}
