/*
 * Builds the data template that shows one IP address item as a row of four text entries, one for
 * each address group. A shared factory gives every entry the same wiring to the item it is bound
 * to: focusing an entry runs the item's clear-validation command, the text turns red while the
 * item's VIp.IsValid is false, and the keyboard comes from the item's InputStyle.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Validators;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using SkiaSharp.Extended.UI.Controls;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Views;
using FluentValidation.Results;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Converters;
using HMI.Runtime.Devices;
using HMI.Types.Pageable;
using HMI.Types.Popup;
using HMI.Types.Result;
using SkiaSharp;
using Point = Microsoft.Maui.Graphics.Point;
namespace HMI.Controls.Mobile.Controls.Popup.Views.Input
{
    [XamlFilePath("Controls\\Popup\\Views\\Input\\MultiValueInputView.xaml")]
    public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
    {
        private static DataTemplate CreateIpInputTemplate()
        {
            // The factory runs once for each templated item, so every item gets its own new set of
            // four entries.
            return new DataTemplate(() =>
            {
                var layout = new HorizontalStackLayout();
                // Only the first group gets the placeholder, so the hint appears once at the start
                // of the row instead of four times.
                layout.Children.Add(CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group1), true));
                layout.Children.Add(CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group2), false));
                layout.Children.Add(CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group3), false));
                layout.Children.Add(CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group4), false));
                return layout;
            });
        }

        private static Entry CreateIpGroupEntry(string groupPath, bool showPlaceholder)
        {
            var entry = new Entry();

            if (showPlaceholder)
            {
                entry.SetBinding(Entry.PlaceholderProperty, nameof(IpInputPopupViewModelItem.Placeholder));
            }

            // When the entry gains focus, the item's ClearValidationCommand runs with the item
            // itself as its parameter, because "." binds to the whole binding context.
            var clearValidationBehavior = new EventToCommandBehavior { EventName = nameof(Entry.Focused) };
            clearValidationBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(IpInputPopupViewModelItem.ClearValidationCommand));
            clearValidationBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, ".");
            entry.Behaviors.Add(clearValidationBehavior);

            // The path is resolved against the item. While it is false the text is red, and the
            // colour reverts once it becomes true.
            var invalidTrigger = new DataTrigger(typeof(Entry))
            {
                Binding = new Binding("VIp.IsValid"),
                Value = false
            };
            invalidTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = Colors.Red });
            entry.Triggers.Add(invalidTrigger);

            entry.SetBinding(InputView.KeyboardProperty, nameof(IpInputPopupViewModelItem.InputStyle));
            // TwoWay binding writes typed text back into the named group property, such as Group1.
            entry.SetBinding(Entry.TextProperty, groupPath, BindingMode.TwoWay);

            return entry;
        }
    }
}
