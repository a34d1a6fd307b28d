// Stand-in for DevExpress.Mvvm.AsyncCommand (DevExpress MVVM framework, not served): an ICommand
// that runs an async function, is IsExecuting while it runs and cannot start again meanwhile.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    public class AsyncCommand : ICommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool IsExecuting { get; private set; }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => !IsExecuting && (_canExecute == null || _canExecute());

        public async void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;

            IsExecuting = true;
            CommandManager.InvalidateRequerySuggested();
            try
            {
                await _execute();
            }
            finally
            {
                IsExecuting = false;
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
