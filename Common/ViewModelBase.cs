/*
 * Raises PropertyChanged for subclasses, which pass the name of the property that changed.
 */
using System.ComponentModel;

namespace Prism2Demo.Common
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Read once, so a handler removed after the null check cannot leave null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
