// Stand-in for MvvmCross's commands (MvvmCross is not served by NuGet).
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<in T> : IMvxCommand
    {
        void Execute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<in T> : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        /// <summary>
        /// MvvmCross's MvxCommand also takes an optional canExecute function and can raise
        /// CanExecuteChanged on request; this stub takes only the action, so it is executable at
        /// all times.
        /// </summary>
        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        // Always executable, so this never fires.
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }

        public void Execute()
        {
            _execute();
        }
    }

    public class MvxCommand<T> : IMvxCommand<T>
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        // Always executable, so this never fires.
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter is T value ? value : default);
        }

        public void Execute()
        {
            _execute(default);
        }

        public void Execute(T parameter)
        {
            _execute(parameter);
        }
    }

    /// <summary>
    /// Runs one execution at a time: while one runs, CanExecute is false and new executions are
    /// ignored. Execute starts the work without waiting; ExecuteAsync returns it.
    /// </summary>
    public abstract class MvxAsyncCommandBase
    {
        private int _running;

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _running == 0;
        }

        protected async Task RunAsync(Func<Task> work)
        {
            if (Interlocked.CompareExchange(ref _running, 1, 0) != 0)
                return;

            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await work();
            }
            finally
            {
                Interlocked.Exchange(ref _running, 0);
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<CancellationToken, Task> _execute;

        /// <summary>
        /// MvvmCross's MvxAsyncCommand also accepts optional canExecute and
        /// allowConcurrentExecutions arguments; these constructors take only the action, so
        /// CanExecute depends on whether a run is in progress, and executions never overlap.
        /// </summary>
        public MvxAsyncCommand(Func<Task> execute)
        {
            _execute = _ => execute();
        }

        /// <summary>
        /// Nothing cancels an execution in this app, so the token never fires.
        /// </summary>
        public MvxAsyncCommand(Func<CancellationToken, Task> execute)
        {
            _execute = execute;
        }

        public Task ExecuteAsync(object parameter = null)
        {
            return RunAsync(() => _execute(CancellationToken.None));
        }

        public void Execute(object parameter)
        {
            _ = ExecuteAsync(parameter);
        }

        public void Execute()
        {
            _ = ExecuteAsync();
        }
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        public Task ExecuteAsync(T parameter)
        {
            return RunAsync(() => _execute(parameter));
        }

        public void Execute(T parameter)
        {
            _ = ExecuteAsync(parameter);
        }

        public void Execute(object parameter)
        {
            Execute(parameter is T value ? value : default);
        }

        public void Execute()
        {
            Execute(default(T));
        }
    }
}
