// Stand-in for DevExpress.Mvvm (BindableBase, ViewModelBase, DelegateCommand, AsyncCommand) as used by
// the connection manager (002): property change notification and commands for WPF bindings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    /// <summary>Raises PropertyChanged for properties kept in fields or in its own value store.</summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected bool SetProperty<T>(ref T storage, T value, Expression<Func<T>> expression)
        {
            return SetProperty(ref storage, value, ((MemberExpression)expression.Body).Member.Name);
        }

        protected T GetValue<T>([CallerMemberName] string propertyName = null)
        {
            return _values.TryGetValue(propertyName, out var value) ? (T)value : default;
        }

        protected bool SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(GetValue<T>(propertyName), value))
            {
                return false;
            }
            _values[propertyName] = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>
    /// This stub's ViewModelBase adds nothing to BindableBase; DevExpress's ViewModelBase brings
    /// more, such as its service container and design-mode check.
    /// </summary>
    public abstract class ViewModelBase : BindableBase
    {
    }

    /// <summary>Command whose CanExecute is queried again whenever WPF requeries commands.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecute?.Invoke() ?? true;

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _execute();
            }
        }
    }

    /// <summary>
    /// Runs a task; it can't run twice at once, and each run gets a fresh CancellationTokenSource,
    /// which CancelCommand cancels while the task runs.
    /// </summary>
    public class AsyncCommand : BindableBase, ICommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;
        private bool _isExecuting;

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
            CancelCommand = new DelegateCommand(() => CancellationTokenSource.Cancel(), () => IsExecuting && !CancellationTokenSource.IsCancellationRequested);
        }

        public CancellationTokenSource CancellationTokenSource { get; private set; } = new();

        public ICommand CancelCommand { get; }

        public bool IsExecuting
        {
            get => _isExecuting;
            private set
            {
                if (SetProperty(ref _isExecuting, value))
                {
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => !IsExecuting && (_canExecute?.Invoke() ?? true);

        public async void Execute(object parameter)
        {
            await ExecuteAsync(parameter);
        }

        public async Task ExecuteAsync(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            CancellationTokenSource = new CancellationTokenSource();
            IsExecuting = true;
            try
            {
                await _execute();
            }
            finally
            {
                IsExecuting = false;
            }
        }
    }
}
