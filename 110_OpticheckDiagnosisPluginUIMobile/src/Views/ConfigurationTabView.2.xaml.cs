using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

public partial class ConfigurationTabView : ContentView
{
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
}
