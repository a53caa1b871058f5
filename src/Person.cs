/*
 * Stores one person's id, name and student flag, and raises one change notification per property
 * only when a setter really changes the value, so bound views refresh on real edits alone.
 */
using System.ComponentModel;

namespace WpfApp2
{
    public class Person : INotifyPropertyChanged
    {
        private int _id;
        public int Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged(nameof(Id));
                }
            }
        }

        private string _name;
        public string Name
        {
            get => _name;
            set
            {
                // String inequality compares contents, so assigning an equal name held in another
                // string instance raises nothing.
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged(nameof(Name));
                }
            }
        }

        private bool _isStudent;
        public bool IsStudent
        {
            get => _isStudent;
            set
            {
                if (_isStudent != value)
                {
                    _isStudent = value;
                    RaisePropertyChanged(nameof(IsStudent));
                }
            }
        }

        public Person(int id, string name, bool isStudent)
        {
            // Fields are set directly, so construction raises no change events.
            _id = id;
            _name = name;
            _isStudent = isStudent;
        }



        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The null-conditional invoke means nothing happens when there are no subscribers.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (propertyName != null)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
