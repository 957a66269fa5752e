using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;

namespace OpticheckMobile.Themes;

public partial class BaseStyles
{
    private sealed partial class gj
    {
        internal object LoadDataTemplate()
        {
            var outerEllipse = new Ellipse
            {
                StyleId = "outerEllipse",
                HeightRequest = 20.0,
                HorizontalOptions = LayoutOptions.Center,
                StrokeThickness = 2.0,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 20.0
            };

            var innerEllipse = new Ellipse
            {
                StyleId = "innerEllipse",
                Fill = (Brush)FindResource("primaryColor"),
                HeightRequest = 10.0,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 10.0
            };

            // The 22-unit cell centres the 20-unit ring with 1 unit spare on each side, and the
            // 10-unit dot sits centred inside it.
            var ellipses = new Grid
            {
                Margin = new Thickness(0.0, 0.0, 4.0, 0.0),
                HeightRequest = 22.0,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 22.0,
                Children = { outerEllipse, innerEllipse }
            };

            var content = new HorizontalStackLayout
            {
                Margin = new Thickness(4.0),
                Children = { ellipses, new ContentPresenter() }
            };

            var border = new Border
            {
                HorizontalOptions = LayoutOptions.Center,
                StrokeThickness = 0.0,
                VerticalOptions = LayoutOptions.Center,
                Content = content
            };

            // Each built tree gets its own name scope, so the setters' TargetName values resolve
            // to this instance's ellipses. Without it, the states cannot find "outerEllipse" or
            // "innerEllipse".
            var nameScope = new NameScope();
            NameScope.SetNameScope(border, nameScope);
            ((INameScope)nameScope).RegisterName("outerEllipse", outerEllipse);
            ((INameScope)nameScope).RegisterName("innerEllipse", innerEllipse);

            var checkedState = new VisualState
            {
                Name = "Checked",
                Setters =
                {
                    new Setter { TargetName = "outerEllipse", Property = Shape.StrokeProperty, Value = FindResource("primaryColor") },
                    new Setter { TargetName = "innerEllipse", Property = VisualElement.OpacityProperty, Value = 1.0 }
                }
            };

            var uncheckedState = new VisualState
            {
                Name = "Unchecked",
                Setters =
                {
                    new Setter { TargetName = "outerEllipse", Property = Shape.StrokeProperty, Value = FindResource("tertiaryColor") },
                    new Setter { TargetName = "innerEllipse", Property = VisualElement.OpacityProperty, Value = 0.0 }
                }
            };

            var checkedStates = new VisualStateGroup
            {
                Name = "CheckedStates",
                States = { checkedState, uncheckedState }
            };

            // The states go on the root border. "Checked" and "Unchecked" must match the state
            // names the templated control asks for, or neither state applies.
            border.SetValue(VisualStateManager.VisualStateGroupsProperty, new VisualStateGroupList { checkedStates });
            return border;
        }

        /// <summary>
        /// Returns null when there is no current application or the key is absent, so that brush or
        /// setter value ends up null.
        /// </summary>
        private static object FindResource(string key)
        {
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
                return value;
            return null;
        }
    }
}
