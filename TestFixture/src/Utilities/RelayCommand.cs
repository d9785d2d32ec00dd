/*
 * Wraps an action delegate and an optional predicate as a WPF ICommand; MainViewModel builds its
 * run-tests command with it.
 */
using System;
using System.Windows.Input;

namespace TestFixture.Utilities
{
    /// <summary>
    /// Defines a relay command
    /// http://msdn.microsoft.com/en-us/magazine/dd419663.aspx#id0090030
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Constructor
        Action<object> executeMethod;
        Predicate<object> canExecute;

        public RelayCommand(Action<object> execute) : this(execute, null)
        { }

        /// <summary>
        /// execute is required; a null canExecute leaves the command always available.
        /// </summary>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            executeMethod = execute;
            this.canExecute = canExecute;
        }
        #endregion

        #region ICommand
        public bool CanExecute(object parameter)
        {
            if (this.canExecute == null)
            {
                return true;
            }
            return canExecute(parameter);
        }

        /// <summary>
        /// Handlers are forwarded to CommandManager.RequerySuggested, so WPF re-evaluates
        /// CanExecute on its own requery cycle and this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            this.executeMethod(parameter);
        }
        #endregion
    }
}
