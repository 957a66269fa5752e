using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.UI.Pages
{
    [ClassInstance(Visibility = InstanceVisibility.NotVisible)]
    [ClassDataContext<OpticheckMobile.ViewModels.SettingsPageViewModel>]
    public partial class SettingsPage : BasePage
    {
        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="SettingsPage"/> Klasse.
        /// </summary>
        /// <param name="viewModel">Das ViewModel, das mit dieser Seite verbunden ist. Schnittstelle zwischen Ansicht und Daten/Logik.</param>
        public SettingsPage(ViewModels.SettingsPageViewModel viewModel)
            : base(viewModel)
        {
            BuildLayout();
        }
        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="SettingsPage"/> Klasse.
        /// </summary>
        public SettingsPage()
            : base()
        {
            // The parameterless constructor builds the same layout; without a view model passed
            // in, the bindings stay empty until a BindingContext is assigned.
            BuildLayout();
        }

        /// <summary>
        /// Baut die Oberfläche der Einstellungsseite auf und verbindet sie mit dem ViewModel.
        /// </summary>
        private void BuildLayout()
        {
            // Design
            var themeTap = new TapGestureRecognizer();
            // These bindings have no explicit source, so they resolve against the page's
            // BindingContext, which the base constructor is expected to set from the view model.
            themeTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ViewModels.SettingsPageViewModel.ThemeCommand));

            var themeLabel = new Label();
            themeLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.ThemeText));

            var currentThemeLabel = new Label();
            currentThemeLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.CurrentThemeString));

            // The star column gives the label the remaining width, while the auto column keeps the
            // current theme name at its natural size on the right.
            var themeRow = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                }
            };
            // The tap recognizer sits on the whole row, so tapping either label runs ThemeCommand.
            themeRow.GestureRecognizers.Add(themeTap);
            themeRow.Add(themeLabel, 0, 0);
            themeRow.Add(currentThemeLabel, 1, 0);

            // Nachkommastellen
            var decimalsLabel = new Label();
            decimalsLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.DecimalsText));

            var digitsRow = new HorizontalStackLayout { Spacing = 8 };
            // Builds one option per count from 0 to 4 inclusive, five buttons in all; a
            // SelectedDecimals value outside this range highlights none of them.
            for (int digits = 0; digits <= 4; digits++)
            {
                digitsRow.Add(CreateDigitOption(digits));
            }

            // Protokollierung
            var loggingLabel = new Label();
            loggingLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.LoggingEnabledText));

            var loggingSwitch = new Switch();
            // TwoWay writes the toggle straight back to IsLoggingEnabled, so the view model sees
            // the change without any command.
            loggingSwitch.SetBinding(Switch.IsToggledProperty, nameof(ViewModels.SettingsPageViewModel.IsLoggingEnabled), BindingMode.TwoWay);

            // Simulationsmodus
            var simulationLabel = new Label();
            simulationLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.SimulationModeText));

            var simulationSwitch = new Switch();
            // TwoWay writes the toggle straight back to IsSimulationActive, just like the logging
            // switch.
            simulationSwitch.SetBinding(Switch.IsToggledProperty, nameof(ViewModels.SettingsPageViewModel.IsSimulationActive), BindingMode.TwoWay);

            // Passwortverwaltung
            var passwordManagerLabel = new Label();
            passwordManagerLabel.SetBinding(Label.TextProperty, nameof(ViewModels.SettingsPageViewModel.PasswordManagerText));

            var importButton = new Button();
            importButton.SetBinding(Button.CommandProperty, nameof(ViewModels.SettingsPageViewModel.ImportCommand));
            importButton.SetBinding(Button.TextProperty, nameof(ViewModels.SettingsPageViewModel.ImportText));

            var exportButton = new Button();
            exportButton.SetBinding(Button.CommandProperty, nameof(ViewModels.SettingsPageViewModel.ExportCommand));
            exportButton.SetBinding(Button.TextProperty, nameof(ViewModels.SettingsPageViewModel.ExportText));

            // The ScrollView keeps the import and export buttons reachable on small screens.
            Content = new ScrollView
            {
                Content = new VerticalStackLayout
                {
                    Padding = 16,
                    Spacing = 12,
                    Children =
                    {
                        themeRow,
                        decimalsLabel,
                        digitsRow,
                        loggingLabel,
                        loggingSwitch,
                        simulationLabel,
                        simulationSwitch,
                        passwordManagerLabel,
                        importButton,
                        exportButton
                    }
                }
            };
        }

        /// <summary>
        /// Erstellt die Auswahl für eine Anzahl von Nachkommastellen; die gewählte Anzahl wird hervorgehoben.
        /// </summary>
        /// <param name="digits">Die Anzahl der Nachkommastellen.</param>
        private static View CreateDigitOption(int digits)
        {
            // Each option is wrapped in a border so the selected count gets a visible frame; the
            // thickness is 0 until the trigger below matches.
            var border = new Border { StrokeThickness = 0 };
            // The trigger compares SelectedDecimals with the boxed int digits, so the view model
            // property must hold an int for Value to match.
            border.Triggers.Add(new DataTrigger(typeof(Border))
            {
                Binding = new Binding(nameof(ViewModels.SettingsPageViewModel.SelectedDecimals)),
                Value = digits,
                Setters =
                {
                    new Setter { Property = Border.StrokeThicknessProperty, Value = 2.0 }
                }
            });

            // The CommandParameter carries the digit count as an int, so DigitSelectedCommand
            // receives 0 to 4 without parsing the button text.
            var button = new Button { Text = digits.ToString(), CommandParameter = digits };
            button.SetBinding(Button.CommandProperty, nameof(ViewModels.SettingsPageViewModel.DigitSelectedCommand));
            // A second trigger on the same property bolds the text, so the frame and the bold font
            // always change together for the selected count.
            button.Triggers.Add(new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(ViewModels.SettingsPageViewModel.SelectedDecimals)),
                Value = digits,
                Setters =
                {
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold }
                }
            });

            border.Content = button;
            return border;
        }
    }
}
