using CommunityToolkit.Maui.Behaviors;
using HMI.Core;
using OpticheckDiagnosisPlugin.Resources;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using HMI.Core.Extensions;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views
{        
    /// <summary>
    /// The configuration tab view. Shows configuration data of the diagnosis.
    /// </summary>
    public partial class ConfigurationTabView : ContentView
    {                
#if ANDROID || IOS
        /// <summary>
        /// The font size.
        /// </summary>
        private const double FontSize = 16;
#else
        /// <summary>
        /// The font size.
        /// </summary>
        private const double FontSize = 12;
#endif

        /// <summary>
        /// Creates the entries for the customer phone, the customer e-mail, the inspector name and the device location.
        /// The binding context is the <see cref="ConfigurationTabViewModel"/>.
        /// </summary>
        private View CreateContactEntries()
        {
            var layout = new VerticalStackLayout();

            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.CustomerPhone", null, null, true, true));
            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.CustomerEmail", "MainViewModel.Email", "MainViewModel.EmailEntryTapped", true, true));

            var verificationDataLabel = new Label { FontSize = FontSize };
            verificationDataLabel.SetBinding(Label.TextProperty, "MainViewModel.VerificationDataLabel");
            layout.Children.Add(verificationDataLabel);

            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.InspectorName", "MainViewModel.InspectorName", "MainViewModel.InspectorNameEntryTapped", true, true));
            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.DeviceLocation", null, "MainViewModel.DeviceLocationEntryTapped", false, false));

            return layout;
        }

        /// <summary>
        /// Creates an entry bound to a validatable value.
        /// </summary>
        /// <param name="validatablePath">The binding path of the validatable value.</param>
        /// <param name="placeholderPath">The binding path of the placeholder text, or null.</param>
        /// <param name="tappedCommandPath">The binding path of the command executed on tap, or null.</param>
        /// <param name="bindValue">Whether the entry text is bound to the value.</param>
        /// <param name="validateOnUnfocus">Whether the value is validated when the entry loses the focus.</param>
        private View CreateValidatedEntry(string validatablePath, string placeholderPath, string tappedCommandPath, bool bindValue, bool validateOnUnfocus)
        {
            var container = new Border();
            var entry = new Entry { FontSize = FontSize };

            if (tappedCommandPath != null)
            {
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, tappedCommandPath);
                container.GestureRecognizers.Add(tapGestureRecognizer);

                var clearValidationBehavior = new EventToCommandBehavior { EventName = nameof(Entry.Focused) };
                clearValidationBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "MainViewModel.ConfigData.ClearValidationCommand");
                entry.Behaviors.Add(clearValidationBehavior);

                var invalidTrigger = new DataTrigger(typeof(Entry))
                {
                    Binding = new Binding(validatablePath + ".IsValid", BindingMode.TwoWay),
                    Value = false
                };
                invalidTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = Colors.Red });
                entry.Triggers.Add(invalidTrigger);
            }

            if (placeholderPath != null)
            {
                entry.SetBinding(Entry.PlaceholderProperty, placeholderPath);
            }

            if (bindValue)
            {
                entry.SetBinding(Entry.TextProperty, new Binding(validatablePath + ".Value", BindingMode.TwoWay));
            }

            if (validateOnUnfocus)
            {
                var validateBehavior = new EventToCommandBehavior { EventName = nameof(Entry.Unfocused) };
                validateBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "MainViewModel.ConfigData.ValidateCommand");
                entry.Behaviors.Add(validateBehavior);
            }

            container.Content = entry;
            return container;
        }
    }
}
