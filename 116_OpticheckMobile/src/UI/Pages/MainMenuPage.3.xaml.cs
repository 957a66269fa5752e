namespace OpticheckMobile.UI.Pages
{
    public partial class MainMenuPage : Microsoft.Maui.Controls.ContentPage
    {
        private sealed partial class MenuItemTemplate
        {
            /// <summary>
            /// Builds one menu row: icon column, title column, selection highlight and tap
            /// handling.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var mauiv = new Microsoft.Maui.Controls.Grid {
                };

                // Each row gets its own name scope so named children in one row never collide with
                // those of another.
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(mauiv, new global::Microsoft.Maui.Controls.Internals.NameScope());
                // Transparent is the base value the trigger reverts to when IsSelected turns
                // false.
                mauiv.SetValue(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);
                mauiv.SetValue(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 56d);

                // Value is the string "True"; the trigger converts it to the bound property's
                // type, so IsSelected must be a bool (or a string equal to "True") for the
                // highlight to apply.
                var isSelectedTrigger = new Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Grid))
                {
                    Binding = new global::Microsoft.Maui.Controls.Binding("IsSelected"),
                    Value = "True"
                };
                // The selected colour is a dynamic resource, so a theme swap recolours the
                // highlighted row without rebuilding it; if the key is missing the trigger sets no
                // colour.
                isSelectedTrigger.Setters.Add(new global::Microsoft.Maui.Controls.Setter
                {
                    Property = Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty,
                    Value = new global::Microsoft.Maui.Controls.Internals.DynamicResource("mainMenuSelectedBgColor")
                });
                mauiv.Triggers.Add(isSelectedTrigger);

                // Row height matches the 56 HeightRequest, keeping icon and text centred in a
                // fixed-height row.
                mauiv.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition {
                    Height = new global::Microsoft.Maui.GridLength(56d)
                });
                // 48 = 24 icon width + 12 left + 12 right margin, so the icon fills its column
                // exactly.
                mauiv.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition {
                    Width = new global::Microsoft.Maui.GridLength(48d)
                });
                mauiv.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition {
                    Width = Microsoft.Maui.GridLength.Star
                });

                var menuItemImage = new Microsoft.Maui.Controls.Image {
                };
                menuItemImage.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
                menuItemImage.SetValue(Microsoft.Maui.Controls.View.MarginProperty, new Microsoft.Maui.Thickness {
                    Left = 12,
                    Top = 0,
                    Right = 12,
                    Bottom = 0
                });
                menuItemImage.SetValue(Microsoft.Maui.Controls.Image.AspectProperty, Microsoft.Maui.Aspect.AspectFit);
                menuItemImage.SetValue(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 24d);
                menuItemImage.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
                menuItemImage.SetBinding(Microsoft.Maui.Controls.Image.SourceProperty, new global::Microsoft.Maui.Controls.Binding("Image"));
                menuItemImage.SetValue(Microsoft.Maui.Controls.View.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
                menuItemImage.SetValue(Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 24d);
                mauiv.Children.Add(menuItemImage);

                var menuItemLabel = new Microsoft.Maui.Controls.Label {
                };
                menuItemLabel.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
                menuItemLabel.SetDynamicResource(Microsoft.Maui.Controls.Label.FontSizeProperty, "mainMenuTextSize");
                // Long titles are cut with an ellipsis instead of wrapping, which would overflow
                // the fixed 56 row.
                menuItemLabel.SetValue(Microsoft.Maui.Controls.Label.LineBreakModeProperty, Microsoft.Maui.LineBreakMode.TailTruncation);
                menuItemLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Text"));
                menuItemLabel.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "textColor");
                menuItemLabel.SetValue(Microsoft.Maui.Controls.View.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
                menuItemLabel.SetValue(Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, Microsoft.Maui.TextAlignment.Center);
                mauiv.Children.Add(menuItemLabel);

                var menuItemTap = new Microsoft.Maui.Controls.TapGestureRecognizer {
                };
                // The command lives on the page's view model, not on the row's item, so the
                // binding climbs to the nearest MainMenuPage ancestor and reads its
                // BindingContext; renaming the command or the page type breaks taps silently.
                menuItemTap.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding(
                    "BindingContext.NavigateToMenuItemCommand",
                    source: new global::Microsoft.Maui.Controls.RelativeBindingSource(
                        global::Microsoft.Maui.Controls.RelativeBindingSourceMode.FindAncestor,
                        typeof(global::OpticheckMobile.UI.Pages.MainMenuPage))));
                // "." passes the whole bound menu item, so the command receives the entry object
                // rather than its text.
                menuItemTap.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, new global::Microsoft.Maui.Controls.Binding("."));
                mauiv.GestureRecognizers.Add(menuItemTap);
                return mauiv;
            }
        }
    }
}
