/*
 * An ICommand that hands Execute to a delegate and CanExecute to an optional predicate, where a
 * null predicate means the command can always run. It raises no change event of its own, so
 * buttons are only re-enabled when WPF's CommandManager requeries.
 */
using System;
using System.Windows.Input;

namespace KoloryWPF.ModelWidoku
{
    public class RelayCommand : ICommand
    {
        readonly Action<object> wykonaj;
        readonly Predicate<object> możnaWykonać;

        public RelayCommand(Action<object> wykonaj, Predicate<object> możnaWykonać)
        {
            this.wykonaj = wykonaj;
            this.możnaWykonać = możnaWykonać;
        }

        public bool CanExecute(object parameter)
        {
            return możnaWykonać == null || możnaWykonać(parameter);
        }

        public void Execute(object parameter)
        {
            wykonaj(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
