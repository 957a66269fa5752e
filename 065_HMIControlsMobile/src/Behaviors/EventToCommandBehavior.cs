// Written from its callers (found nowhere in the sources): the behaviour that runs a command on a view event (used by the entries here and by the app XAML).
using System;
using System.Reflection;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Behaviors
{
    /// <summary>
    /// Runs Command when the event named by EventName fires on the attached view. The parameter is
    /// CommandParameter when it is not null, otherwise the event arguments (through Converter when set).
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty ConverterProperty =
            BindableProperty.Create(nameof(Converter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        private EventInfo eventInfo;
        private Delegate eventHandler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Turns the event arguments into the command parameter when no CommandParameter is set.
        /// </summary>
        public IValueConverter Converter
        {
            get => (IValueConverter)GetValue(ConverterProperty);
            set => SetValue(ConverterProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);

            eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"EventToCommandBehavior: {bindable.GetType().Name} has no event '{EventName}'.");
            MethodInfo handler = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            eventHandler = handler.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(bindable, eventHandler);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            eventInfo?.RemoveEventHandler(bindable, eventHandler);
            eventInfo = null;
            eventHandler = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnEvent(object sender, object eventArgs)
        {
            object parameter = CommandParameter
                ?? (Converter != null ? Converter.Convert(eventArgs, typeof(object), null, System.Globalization.CultureInfo.CurrentUICulture) : eventArgs);
            if (Command?.CanExecute(parameter) == true)
            {
                Command.Execute(parameter);
            }
        }
    }
}
