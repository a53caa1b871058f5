/*
 * Appends the view model's edited person to its list and starts a blank one; it is always
 * executable.
 */
using System;
using System.Windows.Input;

namespace WpfApp2
{
    public class AddPersonCommand : ICommand
    {
        private MainWindowViewModel viewModel;

        public AddPersonCommand(MainWindowViewModel vm)
        {
            viewModel = vm;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter)
        {
            return true;
        }

        public void Execute(object? parameter)
        {
            viewModel.Persons.Add(viewModel.FilledPerson);
            // Replacing the edited person rather than clearing it leaves the instance just added
            // to the list unchanged.
            viewModel.FilledPerson = new Person(-1, "", false);
        }
    }
}
