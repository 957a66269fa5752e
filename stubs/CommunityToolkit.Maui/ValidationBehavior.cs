// Stand-in for CommunityToolkit.Maui's validation behaviors (the package is not served): a behavior
// with an IsValid state, as its callers use it with Flags = None, where the state comes only from
// its binding and the behavior does not validate by itself.
using System;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Behaviors
{
    [Flags]
    public enum ValidationFlags
    {
        None = 0,
    }

    public class ValidationBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(ValidationBehavior), true, BindingMode.OneWayToSource);

        public bool IsValid
        {
            get => (bool)GetValue(IsValidProperty);
            set => SetValue(IsValidProperty, value);
        }

        public ValidationFlags Flags { get; set; }
    }

    public class TextValidationBehavior : ValidationBehavior
    {
    }
}
