/*
 * Serves as a base for bindable objects, raising PropertyChanged when a property is set or
 * explicitly announced.
 */
namespace HMI.Controls.Mobile.Utils
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the default equality for T, so an equal value leaves the field unchanged, raises
        /// nothing and returns false. The name defaults to the calling member's name.
        /// </summary>
        public bool SetProperty<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            return true;
        }

        /// <summary>
        /// Raises the event unconditionally, which suits values computed from other state.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
