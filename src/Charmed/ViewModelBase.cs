using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Charmed
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        private bool isBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        /// <summary>
        /// The page calls this when it is navigated to, with the navigation's parameter.
        /// </summary>
        public virtual void LoadState(object navigationParameter, Dictionary<string, object> pageState) { }

        /// <summary>
        /// Sets the field and notifies, only when the value changes.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
