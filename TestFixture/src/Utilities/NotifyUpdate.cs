using System.ComponentModel;

namespace TestFixture.Utilities
{
    /// <summary>
    /// Base of the observable classes: raises PropertyChanged for the bound UI.
    /// </summary>
    public class NotifyUpdate : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Drops every PropertyChanged subscriber.
        /// </summary>
        protected void RemovePropertyChangedSubscriptions()
        {
            this.PropertyChanged = null;
        }
    }
}
