// Stand-in for MVVM helpers from a package that no registry here serves.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Mvvm
{
    /// <summary>
    /// Raises PropertyChanged when a property set through SetProperty takes a new value.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<T>(ref T storage, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return;
            }
            storage = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
