// Written from its callers (found nowhere in the sources): an entry that runs an attached command,
// with its parameter, when it is tapped or gets the focus.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile
{
    public class HMIEntry : Entry
    {
        public static readonly BindableProperty AttachedCommandProperty =
            BindableProperty.Create(nameof(AttachedCommand), typeof(ICommand), typeof(HMIEntry));

        public static readonly BindableProperty AttachedCommandParameterProperty =
            BindableProperty.Create(nameof(AttachedCommandParameter), typeof(object), typeof(HMIEntry));

        public HMIEntry()
        {
            // The command also runs when the entry gets focus without a tap, for example when
            // focus is set from code.
            Focused += (_, _) => ExecuteAttachedCommand();
            // The tap command always runs and leaves the CanExecute check to
            // ExecuteAttachedCommand.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(ExecuteAttachedCommand) });
        }

        public ICommand AttachedCommand
        {
            get => (ICommand)GetValue(AttachedCommandProperty);
            set => SetValue(AttachedCommandProperty, value);
        }

        public object AttachedCommandParameter
        {
            get => GetValue(AttachedCommandParameterProperty);
            set => SetValue(AttachedCommandParameterProperty, value);
        }

        private void ExecuteAttachedCommand()
        {
            // A null command, or one whose CanExecute returns false, does nothing; the parameter
            // is read when the command runs, so it uses the current bound value.
            if (AttachedCommand?.CanExecute(AttachedCommandParameter) == true)
            {
                AttachedCommand.Execute(AttachedCommandParameter);
            }
        }
    }
}
