using DevExpress.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TestFilterString
{
    public class ViewModel : BindableBase
    {
        public ViewModel()
        {
            Persons = new ObservableCollection<Person>();
            for (int i = 0; i < 10; i++)
            {
                Persons.Add(new Person() { Age = i });
            }
            FilterCommand = new DelegateCommand(DoFilter);
        }

        private string _activeFilter;
        public ObservableCollection<Person> Persons
        {
            get;
            set;
        }
        public int Start
        {
            get;
            set;
        }
        public int End
        {
            get;
            set;
        }
        public string ActiveFilter
        {
            get
            {
                return _activeFilter;
            }
            set
            {
                SetProperty(ref _activeFilter, value, "ActiveFilter");
            }
        }
        public ICommand FilterCommand
        {
            get;
            set;
        }

        void DoFilter()
        {
            // Builds a criteria text such as "[Age] Between('2','5')" for the grid. Start and End
            // are plain auto-properties with no change notification, so only the spin edits
            // writing them matter. Start above End is passed through unchanged.
            // SetProperty raises the change only when the text differs, so pressing Filter twice
            // with the same range does nothing new.
            ActiveFilter = String.Format("[Age] Between('{0}','{1}')", Start, End);
        }
    }
}
