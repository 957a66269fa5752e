using CommunityToolkit.Maui.Behaviors;
using HMI.Controls.Mobile;
using HMI.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;


namespace OpticheckDiagnosisPlugin.UI.Mobile.Views
{
    /// <summary>
    /// The configuration tab view. Shows configuration data of the diagnosis.
    /// </summary>
    public partial class ConfigurationTabView : ContentView
    {
        public ConfigurationTabView()
        {
            // Builds the XAML tree; the field "view" stays null until this runs.
            InitializeComponent();
            view.Content = new ScrollView
            {
                Content = new VerticalStackLayout
                {
                    Margin = 16,
                    Spacing = 8,
                    Children = { CreateCustomerDataSection(), CreateContactEntries(), CreateProcessDataSection() }
                }
            };
        }
                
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
        /// Creates the entries for the customer phone, the customer e-mail, the inspector name, the device location and
        /// the reason for the verification (the mandatory fields the validator checks).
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
            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.DeviceLocation", "MainViewModel.DeviceLocation", "MainViewModel.DeviceLocationEntryTapped", true, true));
            layout.Children.Add(CreateValidatedEntry("MainViewModel.ConfigData.VerificationReason", "MainViewModel.VerificationReason", "MainViewModel.VerificationReasonEntryTapped", true, true));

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

        /// <summary>
        /// Each of the three entries binds to its own ConfigData field, so one broken binding path only
        /// affects that field.
        /// </summary>
        private View CreateCustomerDataSection() {
          var fillReportDataButton = new Button();
          fillReportDataButton.SetBinding(Button.CommandProperty, new Binding("MainViewModel.FillReportDataCommand"));
          fillReportDataButton.SetBinding(Button.TextProperty, new Binding("MainViewModel.FillFromText"));

          var customerDataLabel = new Label();
          customerDataLabel.SetBinding(Label.TextProperty, new Binding("MainViewModel.CustomerDataLabel"));

          return new VerticalStackLayout {
            Children = {
              fillReportDataButton,
              customerDataLabel,
              CreateCustomerEntry("MainViewModel.NameEntryTapped", "MainViewModel.ConfigData.CustomerName", "MainViewModel.Name"),
              CreateCustomerEntry("MainViewModel.AddressEntryTapped", "MainViewModel.ConfigData.CustomerAddress", "MainViewModel.Address"),
              CreateCustomerEntry("MainViewModel.PhoneEntryTapped", "MainViewModel.ConfigData.CustomerPhone", "MainViewModel.Phone")
            }
          };
        }

        private static Entry CreateCustomerEntry(string tappedCommandPath, string fieldPath, string placeholderPath) {
          var entry = new Entry();

          // The entry's tap command is bound separately from focus, so a tap and a focus change can each
          // trigger their own command.
          var tapGesture = new TapGestureRecognizer();
          tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(tappedCommandPath));
          entry.GestureRecognizers.Add(tapGesture);

          var clearValidationBehavior = new EventToCommandBehavior { EventName = nameof(Entry.Focused) };
          // MAUI behaviors do not inherit the entry's BindingContext, so this binding passes it on;
          // without it the command path below resolves against nothing and the command never fires.
          clearValidationBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(BindingContext), source: entry));
          clearValidationBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("MainViewModel.ConfigData.ClearValidationCommand"));
          entry.Behaviors.Add(clearValidationBehavior);

          // With Flags set to None the behavior does not validate on its own as text changes. IsValid is
          // driven through the TwoWay binding from the field, so the check only appears after
          // ValidateCommand runs on unfocus.
          var validationBehavior = new TextValidationBehavior { Flags = ValidationFlags.None };
          validationBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(BindingContext), source: entry));
          validationBehavior.SetBinding(ValidationBehavior.IsValidProperty, new Binding(fieldPath + ".IsValid", BindingMode.TwoWay));
          entry.Behaviors.Add(validationBehavior);

          entry.SetBinding(Entry.PlaceholderProperty, new Binding(placeholderPath));
          entry.SetBinding(Entry.TextProperty, new Binding(fieldPath + ".Value", BindingMode.TwoWay));

          var validateBehavior = new EventToCommandBehavior { EventName = nameof(Entry.Unfocused) };
          validateBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(BindingContext), source: entry));
          validateBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("MainViewModel.ConfigData.ValidateCommand"));
          entry.Behaviors.Add(validateBehavior);

          return entry;
        }

        /// <summary>
        /// The temperature unit, pressure, density and inlet fields, bound through MainViewModel
        /// once the tab's view model is its binding context.
        /// </summary>
        private View CreateProcessDataSection()
        {
            HMIEntry = new HMIEntry();
            PressureLabel = new Label { FontSize = FontSize };
            PressureEntry = new HMIEntry();
            HMIEntry1 = new HMIEntry();
            CreateDateLabel = new Label { FontSize = FontSize };
            DensityEntry = new HMIEntry();
            HMIEntry2 = new HMIEntry();
            CreateDateLabel1 = new Label { FontSize = FontSize };
            InletEntry = new HMIEntry();
            HMIEntry3 = new HMIEntry();

                // This runs again on every context change. SetBinding replaces any earlier binding on the
            // same property, so repeated changes do not stack bindings.
            this.BindingContextChanged += (_,_) =>
            {
                // Every path starts at MainViewModel on this context. For any other context type
                // nothing is rebound, and the earlier bindings stay in place.
                if (this.BindingContext is ConfigurationTabViewModel)
                {
                    HMIEntry.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.TemperatureUnitEntryTapped");
                    HMIEntry.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.Unit");
                    HMIEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.TemperatureUnit", BindingMode.TwoWay);

                    PressureLabel.SetBinding(Label.TextProperty, "MainViewModel.Pressure");
                    PressureEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Pressure", BindingMode.TwoWay);

                    HMIEntry1.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.PressureUnitEntryTapped");
                    HMIEntry1.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.PressureUnit");
                    HMIEntry1.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.PressureUnit", BindingMode.TwoWay);

                    // The density unit field is hidden while IsDensityAvailable is false. It keeps its
                    // bindings while hidden.
                    HMIEntry2.SetBinding(VisualElement.IsVisibleProperty, "MainViewModel.ConfigData.Data.IsDensityAvailable");

                    CreateDateLabel.SetBinding(Label.TextProperty, "MainViewModel.Density");
                    DensityEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Density", BindingMode.TwoWay);

                    HMIEntry2.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.DensityUnitEntryTapped");
                    HMIEntry2.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.DensityUnit");
                    HMIEntry2.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.DensityUnit", BindingMode.TwoWay);

                    HMIEntry3.SetBinding(VisualElement.IsVisibleProperty, "MainViewModel.ConfigData.Data.IsInletAvailable");

                    CreateDateLabel1.SetBinding(Label.TextProperty, "MainViewModel.Inlet");
                    InletEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Inlet", BindingMode.TwoWay);

                    HMIEntry3.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.InletUnitEntryTapped");
                    // The parameter is set with SetValue, so it stays the fixed string "Unit" and does
                    // not follow the view model.
                    HMIEntry3.SetValue(HMIEntry.AttachedCommandParameterProperty, $"Unit");
                }
            };

            return new VerticalStackLayout
            {
                Children = { HMIEntry, PressureLabel, PressureEntry, HMIEntry1, CreateDateLabel, DensityEntry, HMIEntry2, CreateDateLabel1, InletEntry, HMIEntry3 }
            };
        }

        private HMIEntry HMIEntry;
        private Label PressureLabel;
        private HMIEntry PressureEntry;
        private HMIEntry HMIEntry1;
        private Label CreateDateLabel;
        private HMIEntry DensityEntry;
        private HMIEntry HMIEntry2;
        private Label CreateDateLabel1;
        private HMIEntry InletEntry;
        private HMIEntry HMIEntry3;
    }
}
