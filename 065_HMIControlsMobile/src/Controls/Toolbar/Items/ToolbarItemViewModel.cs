/*
 * Holds the bindable state of one toolbar item: type, icon, icon size, label, context and command.
 * Setters that feed derived properties also raise change notifications for them, so IsVisible and
 * HasContext stay current in bindings. Assigning Command moves the CanExecuteChanged subscription
 * from the old command to the new one and recomputes CanExecuteCommand at once. Reset returns
 * every property to its default and, by clearing Command, also detaches the handler.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Utils;

namespace HMI.Controls.Mobile.Controls.Toolbar.Items
{
    public class ToolbarItemViewModel : NotificationObject
    {
        private bool canExecuteCommand = true;
        private ImageSource icon;
        private ToolbarItemIconSize iconSize;
        private string label;
        private ToolbarItemContext context;
        private ICommand command;

        #region Properties

        public ToolbarItemType ItemType { get; set; }

        /// <summary>
        /// Has no backing field, so the Icon and Command setters raise its change notification; an
        /// icon with no command, or a command with no icon, stays hidden.
        /// </summary>
        public virtual bool IsVisible => Icon != null && Command != null;
        public bool HasContext => context != null;

        public bool CanExecuteCommand
        {
            get => canExecuteCommand;
            set
            {
                SetProperty(ref canExecuteCommand, value);
                RaisePropertyChanged(nameof(CanExecuteCommand));
            }
        }

        public ImageSource Icon
        {
            get => icon;
            set
            {
                SetProperty(ref icon, value);
                RaisePropertyChanged(nameof(IsVisible));
            }
        }

        public ToolbarItemIconSize IconSize
        {
            get => iconSize;
            set => SetProperty(ref iconSize, value);
        }

        public string Label
        {
            get => label;
            set => SetProperty(ref label, value);
        }

        public ToolbarItemContext Context
        {
            get => context;
            set
            {
                SetProperty(ref context, value);
                RaisePropertyChanged(nameof(HasContext));
            }
        }

        public ICommand Command
        {
            get => command;
            set
            {
                // Unhook the outgoing command first, so a command no longer assigned here can't
                // keep updating CanExecuteCommand.
                if (command != null)
                {
                    command.CanExecuteChanged -= CanExecuteChanged;
                }

                SetProperty(ref command, value);

                if (command != null)
                {
                    command.CanExecuteChanged += CanExecuteChanged;
                }

                RaisePropertyChanged(nameof(IsVisible));
                // Recomputed at once because a newly assigned command raises no event for its
                // current state; a null command makes CanExecuteCommand false.
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Public

        public void Reset()
        {
            ItemType = ToolbarItemType.Common;

            Icon = null;
            IconSize = ToolbarItemIconSize.Standard;
            Label = null;
            Context = null;
            // Going through the setter rather than the field detaches the previous command's
            // handler.
            Command = null;
        }

        #endregion 

        #region Command

        private void CanExecuteChanged(object sender, EventArgs e)
        {
            // CanExecute is always asked with a null parameter, so commands that depend on a
            // parameter see null here.
            CanExecuteCommand = Command != null ? Command.CanExecute(null) : false;
        }

        #endregion
    }
}
