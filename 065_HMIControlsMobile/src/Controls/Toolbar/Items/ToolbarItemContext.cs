using System;
using System.Windows.Input;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Toolbar.Items
{
    /// <summary>
    /// ToolbarItemContext
    /// </summary>
    public class ToolbarItemContext : NotificationObject
    {
        #region Members

        private string placeholder = string.Empty;
        private string searchText = string.Empty;
        private bool isEnabled;
        private ICommand closeCommand;
        private ICommand extendedCommand;

        #endregion Members

        #region Properties

        #region Base Properties
        /// <summary>
        /// Returns an instance of <see cref="ToolbarItemContext"/>
        /// </summary>
        public static ToolbarItemContext Empty => new ToolbarItemContext();

        /// <summary>
        /// Gets or sets a value indicating if the toolbar item is displayed
        /// </summary>
        public bool IsEnabled
        {
            get => isEnabled;

            set
            {
                // The equality check keeps OnStateChanged from running when the value is assigned
                // again unchanged, for example closing an item that is already hidden.
                if (value != isEnabled)
                {
                    SetProperty(ref isEnabled, value);

                    // Runs after SetProperty has stored the new value, so overrides read the
                    // updated IsEnabled.
                    OnStateChanged(IsEnabled);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value representing the command used to close the toolbar
        /// </summary>
        public ICommand CloseCommand => closeCommand ?? (closeCommand = new Command(() => IsEnabled = false));

        /// <summary>
        /// Used to trigger an operation when the IsEnabled state is changed
        /// </summary>
        /// <param name="enabled">True if the state is enabled, false otherwise</param>
        protected virtual void OnStateChanged(bool enabled)
        {
        }
        #endregion Base Properties

        #region Search Bar Properties

        /// <summary>
        /// Gets or sets a value representing the placeholder text for the search item
        /// </summary>
        public string Placeholder
        {
            get => placeholder;
            set => SetProperty(ref placeholder, value);
        }

        /// <summary>
        /// Gets or sets the value representing the search text entered
        /// </summary>
        public string SearchText
        {
            get => searchText;
            set => SetProperty(ref searchText, value);
        }
        #endregion Search Bar Properties

        #region Action Properties

        /// <summary>
        /// Gets or sets a value representing the command triggered when an action is executed
        /// </summary>
        public ICommand ExtendedCommand
        {
            get => extendedCommand;
            set => SetProperty(ref extendedCommand, value);
        }

        #endregion Action Properties

        #endregion Properties
    }

    public class SearchContext : ToolbarItemContext
    {
        public Action<bool> SearchStateChanged { get; set; }

        /// <summary>
        /// Forwards enabled-state changes to the callback; nothing is invoked while
        /// SearchStateChanged is null.
        /// </summary>
        protected override void OnStateChanged(bool enabled)
        {
            SearchStateChanged?.Invoke(enabled);
        }
    }
}
