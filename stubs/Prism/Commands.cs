// Stand-in for Prism's DelegateCommand (Prism.Commands): an ICommand over an action and a can-execute test.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>Runs an action; asks an optional test whether it may run.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute) : this(execute, () => true)
        {
        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object parameter) => _canExecute();

        void ICommand.Execute(object parameter) => _execute();
    }
}
