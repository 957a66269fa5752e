/*
 * A popup, built entirely in code, where the user picks a column separator and a decimal separator
 * from horizontal rows of round tiles, then closes it with an Export or Import choice. The view
 * model is the binding context: its lists feed both collection views and their selected items are
 * two-way targets. When the view model reports a change to either separator caption, the tiles of
 * that list are deselected except for the chosen one. The popup's result is the action passed to
 * CloseAsync.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;

namespace HMI.Controls.Mobile.Controls.Content.Views;

public partial class CSVImportExportView : CommunityToolkit.Maui.Views.Popup
{
    private CollectionView ColumnSeparatorsCollectionView = null!;
    private CollectionView DecimalSeparatorsCollectionView = null!;

    public CSVImportExportView(CSVImportExportViewModel viewModel)
    {
        // Must run before BindingContext is set, because assigning it calls
        // OnBindingContextChanged, which uses both collection views created here.
        InitializeComponent();
        BindingContext = viewModel;
        // Only changes to the two caption properties matter; they trigger resetting the IsSelected
        // flags on the matching list.
        viewModel.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(CSVImportExportViewModel.CSVSeparatorText))
            {
                SelectCSVSeparators(viewModel.ColumnSeparators, viewModel.SelectedColumnSeparator);
            }

            if (e.PropertyName == nameof(CSVImportExportViewModel.DecimalSeparatorText))
            {
                SelectCSVSeparators(viewModel.DecimalSeparators, viewModel.SelectedDecimalSeparator);
            }
        };
    }

    private void InitializeComponent()
    {
        var selectableBorderStyle = new Style(typeof(Border))
        {
            Triggers =
            {
                new DataTrigger(typeof(Border))
                {
                    Binding = new Binding(nameof(SelectionItem.IsSelected)),
                    Value = true,
                    Setters =
                    {
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Microsoft.Maui.Controls.Internals.DynamicResource("primaryColor") }
                    }
                }
            },
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                new Setter { Property = Border.StrokeShapeProperty, Value = new Ellipse() },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 40d },
                new Setter { Property = VisualElement.WidthRequestProperty, Value = 40d }
            }
        };

        var selectableLabelStyle = new Style(typeof(Label))
        {
            Triggers =
            {
                new DataTrigger(typeof(Label))
                {
                    Binding = new Binding(nameof(SelectionItem.IsSelected)),
                    Value = true,
                    Setters =
                    {
                        new Setter { Property = Label.TextColorProperty, Value = Colors.White }
                    }
                }
            },
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = new Microsoft.Maui.Controls.Internals.DynamicResource("textColor") },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                new Setter { Property = Label.FontSizeProperty, Value = 24d },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center }
            }
        };

        Color = Colors.Transparent;

        var border = new Border
        {
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10) }
        };
        border.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");

        var layout = new VerticalStackLayout
        {
            Margin = new Thickness(16),
            Resources = new ResourceDictionary
            {
                { "selectableBorder", selectableBorderStyle },
                { "selectableLabel", selectableLabelStyle }
            }
        };

        var titleLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.TailTruncation
        };
        titleLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        if (Application.Current?.Resources.TryGetValue("labelStyle", out var labelStyle) == true)
        {
            titleLabel.Style = labelStyle as Style;
        }
        titleLabel.SetBinding(Label.TextProperty, nameof(CSVImportExportViewModel.DialogTitle));
        titleLabel.SetBinding(Label.TextColorProperty, nameof(CSVImportExportViewModel.TitleTextColor));
        titleLabel.Triggers.Add(new Trigger(typeof(Label))
        {
            Property = VisualElement.IsVisibleProperty,
            Value = true,
            Setters =
            {
                new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 5) }
            }
        });
        layout.Children.Add(titleLabel);

        var grid = new Grid
        {
            Margin = new Thickness(0, 10, 0, 0),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(2, GridUnitType.Star))
            },
            ColumnSpacing = 10,
            RowDefinitions =
            {
                new RowDefinition(new GridLength(40)),
                new RowDefinition(new GridLength(40)),
                new RowDefinition(new GridLength(60))
            },
            RowSpacing = 10
        };

        var csvSeparatorLabel = new Label
        {
            FontSize = 16,
            VerticalTextAlignment = TextAlignment.Center
        };
        csvSeparatorLabel.SetDynamicResource(VisualElement.StyleProperty, "labelStyle");
        csvSeparatorLabel.SetBinding(Label.TextProperty, nameof(CSVImportExportViewModel.CSVSeparatorText));
        grid.Add(csvSeparatorLabel, 0, 0);

        ColumnSeparatorsCollectionView = new CollectionView
        {
            SelectionMode = SelectionMode.Single,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = 10 },
            ItemTemplate = new DataTemplate(LoadColumnSeparatorTemplate)
        };
        ColumnSeparatorsCollectionView.SetBinding(ItemsView.ItemsSourceProperty, nameof(CSVImportExportViewModel.ColumnSeparators));
        ColumnSeparatorsCollectionView.SetBinding(SelectableItemsView.SelectedItemProperty, nameof(CSVImportExportViewModel.SelectedColumnSeparator));
        ColumnSeparatorsCollectionView.SelectionChanged += OnColumnSeparatorsSelectionChanged;
        grid.Add(ColumnSeparatorsCollectionView, 1, 0);

        var decimalSeparatorLabel = new Label
        {
            FontSize = 16,
            VerticalTextAlignment = TextAlignment.Center
        };
        decimalSeparatorLabel.SetDynamicResource(VisualElement.StyleProperty, "labelStyle");
        decimalSeparatorLabel.SetBinding(Label.TextProperty, nameof(CSVImportExportViewModel.DecimalSeparatorText));
        grid.Add(decimalSeparatorLabel, 0, 1);

        DecimalSeparatorsCollectionView = new CollectionView
        {
            SelectionMode = SelectionMode.Single,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = 10 },
            ItemTemplate = new DataTemplate(LoadDecimalSeparatorTemplate)
        };
        DecimalSeparatorsCollectionView.SetBinding(ItemsView.ItemsSourceProperty, nameof(CSVImportExportViewModel.DecimalSeparators));
        DecimalSeparatorsCollectionView.SetBinding(SelectableItemsView.SelectedItemProperty, nameof(CSVImportExportViewModel.SelectedDecimalSeparator));
        DecimalSeparatorsCollectionView.SelectionChanged += OnDecimalSeparatorsSelectionChanged;
        grid.Add(DecimalSeparatorsCollectionView, 1, 1);

        var buttonsLayout = new FlexLayout
        {
            Margin = new Thickness(0, 10, 0, 0),
            AlignItems = FlexAlignItems.End,
            HorizontalOptions = LayoutOptions.Fill,
            JustifyContent = FlexJustify.End,
            VerticalOptions = LayoutOptions.End
        };

        var exportButton = new Button
        {
            Margin = new Thickness(0, 0, 5, 0),
            BackgroundColor = Colors.Transparent,
            FontAttributes = FontAttributes.Bold
        };
        exportButton.SetBinding(Button.CommandProperty, new Binding("ExportCommand", source: this));
        exportButton.SetDynamicResource(Button.FontSizeProperty, "popupButtonTextSize");
        exportButton.SetBinding(VisualElement.IsEnabledProperty, nameof(CSVImportExportViewModel.IsExportAvailable));
        exportButton.SetBinding(VisualElement.OpacityProperty, new Binding(
            nameof(CSVImportExportViewModel.IsExportAvailable),
            converter: new BoolToObjectConverter
            {
                TrueObject = "1.0",
                FalseObject = "0.4",
                DefaultConvertReturnValue = "1.0"
            }));
        exportButton.SetDynamicResource(VisualElement.StyleProperty, "editableLabel");
        exportButton.SetBinding(Button.TextProperty, nameof(CSVImportExportViewModel.ExportText));
        buttonsLayout.Children.Add(exportButton);

        var importButton = new Button
        {
            BackgroundColor = Colors.Transparent,
            FontAttributes = FontAttributes.Bold
        };
        importButton.SetBinding(Button.CommandProperty, new Binding("ImportCommand", source: this));
        importButton.SetDynamicResource(Button.FontSizeProperty, "popupButtonTextSize");
        importButton.SetDynamicResource(VisualElement.StyleProperty, "editableLabel");
        importButton.SetBinding(Button.TextProperty, nameof(CSVImportExportViewModel.ImportText));
        buttonsLayout.Children.Add(importButton);

        grid.Add(buttonsLayout, 0, 2);
        Grid.SetColumnSpan(buttonsLayout, 2);

        layout.Children.Add(grid);
        border.Content = layout;
        Content = border;
    }

    /// <summary>
    /// The generated ExportCommand and ImportCommand live on the popup, not the view model, so the
    /// buttons bind to them with source set to this.
    /// </summary>
    [RelayCommand]
    private Task Export() => CloseAsync(CSVImportExportViewModel.ImportExportAction.Export);

    [RelayCommand]
    private Task Import() => CloseAsync(CSVImportExportViewModel.ImportExportAction.Import);

    private object LoadColumnSeparatorTemplate() => CreateSeparatorItemView();

    private object LoadDecimalSeparatorTemplate() => CreateSeparatorItemView();

    /// <summary>
    /// One round tile per separator, its character in the middle; the styles highlight the
    /// selected tile.
    /// </summary>
    private static View CreateSeparatorItemView()
    {
        var label = new Label();
        label.SetDynamicResource(VisualElement.StyleProperty, "selectableLabel");
        label.SetBinding(Label.TextProperty, nameof(SelectionItem.Text));

        var tile = new Border { Content = label };
        tile.SetDynamicResource(VisualElement.StyleProperty, "selectableBorder");
        return tile;
    }

    private void OnColumnSeparatorsSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        // An empty selection leaves SelectedItem untouched.
        if (e.CurrentSelection?.FirstOrDefault() is not SelectionItem selectedItem)
        {
            return;
        }

        // Skips the assignment when the item is already current, so the setter is not run again.
        if (ColumnSeparatorsCollectionView.SelectedItem == selectedItem)
        {
            return;
        }
        ColumnSeparatorsCollectionView.SelectedItem = selectedItem;
    }

    private void OnDecimalSeparatorsSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection?.FirstOrDefault() is not SelectionItem selectedItem)
        {
            return;
        }

        if (DecimalSeparatorsCollectionView.SelectedItem == selectedItem)
        {
            return;
        }
        DecimalSeparatorsCollectionView.SelectedItem = selectedItem;
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // Pushes the view model's current choices into the views so the tiles start highlighted.
        if (BindingContext is CSVImportExportViewModel viewModel)
        {
            ColumnSeparatorsCollectionView.SelectedItem = viewModel.SelectedColumnSeparator;
            DecimalSeparatorsCollectionView.SelectedItem = viewModel.SelectedDecimalSeparator;
        }
    }

    /// <summary>
    /// Clears IsSelected on every item except the given one, which keeps its flag; a null selection
    /// clears them all.
    /// </summary>
    private static void SelectCSVSeparators(IEnumerable<SelectionItem> items, SelectionItem selectedSeparator)
    {
        foreach (var item in items)
        {
            if (item != selectedSeparator)
            {
                item.IsSelected = false;
            }
        }
    }
}
