// Stand-in for Caliburn.Micro.XamlPlatformProvider (the WPF platform part of Caliburn.Micro, not
// served): runs UI work on the dispatcher of the thread that created it (the application's), and closes a
// screen's window when the screen calls TryCloseAsync, passing the dialog result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Caliburn.Micro
{
    internal class XamlPlatformProvider : DefaultPlatformProvider
    {
        private readonly Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;

        public override void BeginOnUIThread(Action action) => _dispatcher.BeginInvoke(action);

        public override void OnUIThread(Action action) => _dispatcher.Invoke(action);

        public override Task OnUIThreadAsync(Func<Task> action) => _dispatcher.InvokeAsync(action).Task.Unwrap();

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
