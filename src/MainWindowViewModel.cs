/*
 * Holds the person list and the person being edited for the main window, and exposes the add
 * command that moves the edited person into the list. Only FilledPerson raises PropertyChanged;
 * Persons reports its additions through its own collection notifications instead.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace WpfApp2
{
    public class MainWindowViewModel : INotifyPropertyChanged
    {

        public ObservableCollection<Person> Persons { get; set; }

        public ICommand AddPerson { get; set; }

        private Person _filledPerson;
        public Person FilledPerson
        {
            get => _filledPerson;
            set
            {
                // Person does not override equality, so this is a reference check, and assigning
                // the same instance again raises nothing.
                if (_filledPerson != value)
                {
                    _filledPerson = value;
                    RaisePropertyChanged(nameof(FilledPerson));
                }
            }
        }

        public MainWindowViewModel()
        {
            _filledPerson = new Person(0, "", false);
            InitPersons();
            // The command keeps this instance and reads Persons and FilledPerson only when it
            // executes.
            AddPerson = new AddPersonCommand(this);
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void InitPersons()
        {
            Persons = new ObservableCollection<Person>();

            // Add example data
            Persons.Add(new Person(1, "Alex Example", false));
            Persons.Add(new Person(42, "Dr. Sam Sample", true));
        }

        private void RaisePropertyChanged(string propertyName)
        {
            if (propertyName != null)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
