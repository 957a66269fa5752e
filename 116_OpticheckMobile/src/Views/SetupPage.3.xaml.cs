#nullable enable
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using OpticheckMobile.UI.Pages.Base;

namespace OpticheckMobile.Views;

/// <summary>
///     The setup page
/// </summary>
public partial class SetupPage : BasePage
{
    private sealed partial class bu
    {
        internal object LoadDataTemplate()
        {
            var itemGrid = new Grid
            {
                ColumnSpacing = 5,
                HeightRequest = 66
            };

            var iconImage = new Image
            {
                StyleId = "img"
            };

            // Each row gets its own name scope, so "img" is registered once per row and names from
            // different rows never clash.
            INameScope templateScope = new NameScope();
            NameScope.SetNameScope(itemGrid, templateScope);
            templateScope.RegisterName("img", iconImage);

            // The command is looked up on the element named "setupPage" in _scope0, not on the
            // row, because the row's BindingContext is its item. If that name is not found, the
            // tap does nothing.
            INameScope pageScope = _scope0;
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.ItemTapped", source: pageScope.FindByName("setupPage")));
            // "." passes the row's own item to ItemTapped as the parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            itemGrid.GestureRecognizers.Add(tapGesture);

            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            // The row is 1.5 units high and holds the 1-unit separator.
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });

            // 16 + 24 + 8 + * + 8 + 24 + 16: the icon sits in column 1, the caption in column 3
            // and the arrow in column 5.
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

            Grid.SetColumn(iconImage, 1);
            iconImage.Aspect = Aspect.AspectFit;
            iconImage.HeightRequest = 24;
            iconImage.HorizontalOptions = LayoutOptions.Center;
            iconImage.SetBinding(Image.SourceProperty, new Binding("Image"));
            iconImage.VerticalOptions = LayoutOptions.Center;
            iconImage.WidthRequest = 24;
            itemGrid.Children.Add(iconImage);

            var textLabel = new Label();
            Grid.SetColumn(textLabel, 3);
            textLabel.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
            textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
            textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            textLabel.VerticalTextAlignment = TextAlignment.Center;
            itemGrid.Children.Add(textLabel);

            var arrowImage = new Image();
            Grid.SetColumn(arrowImage, 5);
            arrowImage.Aspect = Aspect.AspectFit;
            arrowImage.HeightRequest = 24;
            arrowImage.HorizontalOptions = LayoutOptions.Center;
            arrowImage.Source = ImageSource.FromFile("expand_right_button");
            arrowImage.VerticalOptions = LayoutOptions.Center;
            arrowImage.WidthRequest = 24;
            itemGrid.Children.Add(arrowImage);

            var separator = new ContentView();
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 1);
            // Columns 1 to 5 span from the icon to the arrow, leaving out the two 16-unit margins.
            Grid.SetColumnSpan(separator, 5);
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
            separator.HeightRequest = 1;
            itemGrid.Children.Add(separator);

            return itemGrid;
        }
    }
}
