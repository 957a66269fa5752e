/*
 * Builds the firmware update page in code: a scrollable stack with a description, a
 * current-firmware section, an update section and a collapsible restore list, plus a floating
 * unlock button pinned to the bottom-right corner. Most controls bind to the page's binding
 * context. The current and update rows rebind their context to CurrentFirmware and UpdateFirmware,
 * so page-level values such as BuildText, IsUIRestricted and the button texts are reached through
 * bindings whose source is the page itself. Styles and colors come from GetStaticResource, which
 * checks the page dictionary first and then the application dictionary.
 */
using System.Collections.Generic;
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using OpticheckMobile.Views.Converters;
using ImageButton = HMI.Controls.Mobile.Controls.Buttons.ImageButton;

namespace OpticheckMobile.Views;

public partial class OtaUpdatePage : UI.Pages.Base.BasePage
{
    #region fields

    /// <summary>
    /// Holds the page so that bindings inside sections with a rebound BindingContext can still
    /// reach the page's own context; it is assigned before any binding uses it.
    /// </summary>
    private OtaUpdatePage otaPage;
    private ImageButton btnPluginLock;

    #endregion

    #region private methods

    /// <summary>
    /// Resources is replaced first with a dictionary holding only the two converters. Lookups such
    /// as labelStyle and separatorColor therefore fall through to the application dictionary.
    /// </summary>
    private void InitializeComponent()
    {
        otaPage = this;
        btnPluginLock = new ImageButton();

        var invert = new InverseBooleanConverter();
        var boolToRotation = new BoolToRotationConverter();
        Resources = new ResourceDictionary
        {
            { "invert", invert },
            { "boolToRotation", boolToRotation }
        };

        AutomationId = "OtaView";
        SetDynamicResource(BackgroundColorProperty, "backgroundColor");

        var rootLayout = new AbsoluteLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        rootLayout.SetDynamicResource(BackgroundColorProperty, "backgroundColor");

        var scrollView = new ScrollView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            VerticalScrollBarVisibility = ScrollBarVisibility.Never
        };
        AbsoluteLayout.SetLayoutBounds(scrollView, new Rect(0, 1, 1, 1));
        AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);

        var contentLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        // description
        var descriptionLabel = new Label
        {
            Padding = new Thickness(16),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Start
        };
        descriptionLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        descriptionLabel.SetBinding(Label.TextProperty, "DescriptionText");
        descriptionLabel.SetDynamicResource(Label.TextColorProperty, "darkGrayTextColor");
        contentLayout.Children.Add(descriptionLabel);

        contentLayout.Children.Add(CreateSeparator());

        // current firmware
        var currentSection = new StackLayout
        {
            Margin = new Thickness(10),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Vertical
        };

        var currentHeader = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };

        var currentVersionLabel = new Label
        {
            Style = GetStaticResource<Style>("labelStyle")
        };
        currentVersionLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        currentVersionLabel.SetBinding(Label.TextProperty, "CurrentVersionText");
        currentHeader.Children.Add(currentVersionLabel);

        var currentNoUpdateLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        currentNoUpdateLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        currentNoUpdateLabel.SetBinding(IsVisibleProperty, new Binding("IsUpdatePossible", converter: invert));
        currentNoUpdateLabel.SetBinding(Label.TextProperty, "NoUpdateText");
        currentHeader.Children.Add(currentNoUpdateLabel);

        currentSection.Children.Add(currentHeader);

        var currentFirmwareLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };
        currentFirmwareLayout.SetBinding(BindingContextProperty, "CurrentFirmware");
        currentFirmwareLayout.SetBinding(IsVisibleProperty, new Binding("BindingContext.IsUpdatePossible", source: otaPage));

        var currentChangeLogButton = new SvgImageButton
        {
            HeightRequest = 40,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 40
        };
        currentChangeLogButton.SetValue(SvgImageButton.AspectProperty, Aspect.AspectFit);
        currentChangeLogButton.SetBinding(SvgImageButton.CommandProperty, "OpenChangeLogCommand");
        currentChangeLogButton.SetValue(SvgImageButton.SourceProperty, ImageSource.FromFile("about_version"));
        currentFirmwareLayout.Children.Add(currentChangeLogButton);

        var currentInfoLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical
        };

        var currentFirmwareVersionLabel = new Label();
        currentFirmwareVersionLabel.SetBinding(Label.TextProperty, "Version");
        currentFirmwareVersionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        currentInfoLayout.Children.Add(currentFirmwareVersionLabel);

        var currentBuildLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0
        };

        var currentBuildTextLabel = new Label
        {
            Margin = new Thickness(0, 0, 5, 0),
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        currentBuildTextLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.BuildText", source: otaPage));
        currentBuildLayout.Children.Add(currentBuildTextLabel);

        var currentBuildNumberLabel = new Label
        {
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        currentBuildNumberLabel.SetBinding(Label.TextProperty, "BuildNumber");
        currentBuildLayout.Children.Add(currentBuildNumberLabel);

        currentInfoLayout.Children.Add(currentBuildLayout);
        currentFirmwareLayout.Children.Add(currentInfoLayout);
        currentSection.Children.Add(currentFirmwareLayout);
        contentLayout.Children.Add(currentSection);

        contentLayout.Children.Add(CreateSeparator());

        // update firmware
        var updateSection = new StackLayout
        {
            Margin = new Thickness(10),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Vertical
        };

        var updateHeader = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };

        var updateVersionLabel = new Label
        {
            Style = GetStaticResource<Style>("labelStyle")
        };
        updateVersionLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        updateVersionLabel.SetBinding(Label.TextProperty, "UpdateVersionText");
        updateHeader.Children.Add(updateVersionLabel);

        var updateNoUpdateLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        updateNoUpdateLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        updateNoUpdateLabel.SetBinding(IsVisibleProperty, new Binding("IsUpdateAvailable", converter: invert));
        updateNoUpdateLabel.SetBinding(Label.TextProperty, "NoUpdateText");
        updateHeader.Children.Add(updateNoUpdateLabel);

        updateSection.Children.Add(updateHeader);

        var updateFirmwareLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };
        updateFirmwareLayout.SetBinding(BindingContextProperty, "UpdateFirmware");
        updateFirmwareLayout.SetBinding(IsVisibleProperty, new Binding("BindingContext.IsUpdateAvailable", source: otaPage));

        var updateChangeLogButton = new SvgImageButton
        {
            HeightRequest = 40,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 40
        };
        updateChangeLogButton.SetValue(SvgImageButton.AspectProperty, Aspect.AspectFit);
        updateChangeLogButton.SetBinding(SvgImageButton.CommandProperty, "OpenChangeLogCommand");
        updateChangeLogButton.SetValue(SvgImageButton.SourceProperty, ImageSource.FromFile("about_version"));
        updateFirmwareLayout.Children.Add(updateChangeLogButton);

        var updateInfoLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            Orientation = StackOrientation.Vertical
        };

        var updateFirmwareVersionLabel = new Label();
        updateFirmwareVersionLabel.SetBinding(Label.TextProperty, "Version");
        updateFirmwareVersionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        updateInfoLayout.Children.Add(updateFirmwareVersionLabel);

        var updateBuildLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0
        };

        var updateBuildTextLabel = new Label
        {
            Margin = new Thickness(0, 0, 5, 0),
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        updateBuildTextLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.BuildText", source: otaPage));
        updateBuildLayout.Children.Add(updateBuildTextLabel);

        var updateBuildNumberLabel = new Label
        {
            Style = GetStaticResource<Style>("lightLabelStyle")
        };
        updateBuildNumberLabel.SetBinding(Label.TextProperty, "BuildNumber");
        updateBuildLayout.Children.Add(updateBuildNumberLabel);

        updateInfoLayout.Children.Add(updateBuildLayout);
        updateFirmwareLayout.Children.Add(updateInfoLayout);

        var updateButtonLayout = new StackLayout
        {
            HeightRequest = 35,
            VerticalOptions = LayoutOptions.EndAndExpand
        };

        var cornerRadius = new OnPlatform<int>();
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 15 });
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "UWP" }, Value = 15 });
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30 });

        var updateButton = new CustomButton
        {
            Padding = new Thickness(5, 0, 5, 0),
            BorderColor = Colors.Transparent,
            BorderWidth = 1,
            HeightRequest = 35,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.White,
            CornerRadius = (int)cornerRadius
        };
        updateButton.SetDynamicResource(BackgroundColorProperty, "primaryColor");
        updateButton.SetBinding(Button.CommandProperty, "ButtonCommand");
        updateButton.SetDynamicResource(Button.FontSizeProperty, "simpleTextSize");
        updateButton.SetBinding(InputTransparentProperty, new Binding("BindingContext.IsUIRestricted", source: otaPage));
        updateButton.SetBinding(Button.TextProperty, new Binding("BindingContext.UpdateButtonText", source: otaPage));
        updateButtonLayout.Children.Add(updateButton);

        updateFirmwareLayout.Children.Add(updateButtonLayout);
        updateSection.Children.Add(updateFirmwareLayout);
        contentLayout.Children.Add(updateSection);

        contentLayout.Children.Add(CreateSeparator());

        // restore
        var restoreSection = new StackLayout
        {
            Margin = new Thickness(10),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            IsClippedToBounds = false,
            Orientation = StackOrientation.Vertical
        };
        restoreSection.SetBinding(IsVisibleProperty, "IsRestorePossible");

        var restoreHeader = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };

        var restoreVersionsLabel = new Label
        {
            Style = GetStaticResource<Style>("labelStyle"),
            VerticalOptions = LayoutOptions.Center
        };
        restoreVersionsLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        restoreVersionsLabel.SetBinding(Label.TextProperty, "RestoreVersionsText");
        restoreHeader.Children.Add(restoreVersionsLabel);

        var restoreNoItemsLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            Style = GetStaticResource<Style>("lightLabelStyle"),
            VerticalOptions = LayoutOptions.Center
        };
        restoreNoItemsLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        restoreNoItemsLabel.SetBinding(IsVisibleProperty, new Binding("HasRestoreItems", converter: invert));
        restoreNoItemsLabel.SetBinding(Label.TextProperty, "NoUpdateText");
        restoreHeader.Children.Add(restoreNoItemsLabel);

        var expandButton = new SvgImageButton
        {
            HeightRequest = 35,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 35
        };
        expandButton.SetValue(SvgImageButton.AspectProperty, Aspect.AspectFill);
        expandButton.SetBinding(SvgImageButton.CommandProperty, "ExpandCommand");
        expandButton.SetBinding(IsVisibleProperty, "HasRestoreItems");
        expandButton.SetBinding(RotationProperty, new Binding("IsListExpanded", converter: boolToRotation));
        expandButton.SetValue(SvgImageButton.SourceProperty, ImageSource.FromFile("expand_right_button"));
        restoreHeader.Children.Add(expandButton);

        restoreSection.Children.Add(restoreHeader);

        var restoreListFooter = new StackLayout
        {
            Margin = new Thickness(-10, 5, -10, 0),
            BackgroundColor = GetStaticResource<Color>("separatorColor"),
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            IsClippedToBounds = false
        };

        var restoreListView = new ListView
        {
            Margin = new Thickness(-10, 0, -10, 0),
            HasUnevenRows = false,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowHeight = 55,
            SelectionMode = ListViewSelectionMode.None,
            SeparatorVisibility = SeparatorVisibility.None,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Footer = restoreListFooter,
            ItemTemplate = new DataTemplate(LoadRestoreItemTemplate)
        };
        restoreListView.SetBinding(IsVisibleProperty, "IsListExpanded");
        restoreListView.SetBinding(ListView.ItemsSourceProperty, "RestoreItems");
        restoreSection.Children.Add(restoreListView);

        contentLayout.Children.Add(restoreSection);

        var restoreSeparator = CreateSeparator();
        restoreSeparator.SetBinding(IsVisibleProperty, "IsRestorePossible");
        contentLayout.Children.Add(restoreSeparator);

        scrollView.Content = contentLayout;
        rootLayout.Children.Add(scrollView);

        // unlock button
        btnPluginLock.Margin = new Thickness(10);
        AbsoluteLayout.SetLayoutBounds(btnPluginLock, new Rect(1, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
        AbsoluteLayout.SetLayoutFlags(btnPluginLock, AbsoluteLayoutFlags.PositionProportional);
        btnPluginLock.Aspect = Aspect.AspectFit;
        btnPluginLock.SetBinding(ImageButton.CommandProperty, "UnlockCommand");
        btnPluginLock.HeightRequest = 56;
        btnPluginLock.SetBinding(IsEnabledProperty, "IsWaaLocked");
        btnPluginLock.SetBinding(IsVisibleProperty, "IsUIRestricted");
        btnPluginLock.Opacity = 0.95;
        btnPluginLock.Source = ImageSource.FromFile("fab_unlock");
        btnPluginLock.WidthRequest = 56;

        var enabledTrigger = new Trigger(typeof(ImageButton))
        {
            Property = IsEnabledProperty,
            Value = true
        };
        enabledTrigger.Setters.Add(new Setter { Property = OpacityProperty, Value = 0.95 });
        btnPluginLock.Triggers.Add(enabledTrigger);

        var disabledTrigger = new Trigger(typeof(ImageButton))
        {
            Property = IsEnabledProperty,
            Value = false
        };
        disabledTrigger.Setters.Add(new Setter { Property = OpacityProperty, Value = 0.3 });
        btnPluginLock.Triggers.Add(disabledTrigger);

        rootLayout.Children.Add(btnPluginLock);

        Content = rootLayout;
    }

    private StackLayout CreateSeparator()
    {
        return new StackLayout
        {
            BackgroundColor = GetStaticResource<Color>("separatorColor"),
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
    }

    /// <summary>
    /// The cast is direct, so a stored value of another type throws InvalidCastException. When
    /// neither dictionary has the key, or there is no current application, KeyNotFoundException is
    /// thrown.
    /// </summary>
    private T GetStaticResource<T>(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return (T)value;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return (T)value;
        }

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }

    #endregion

    private object LoadRestoreItemTemplate()
    {
        var cell = new ViewCell();
        // The cell's BindingContext is the restore item, so page-level properties are read by
        // finding the enclosing OtaUpdatePage and going through its BindingContext.
        var pageSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(OtaUpdatePage));

        var row = new StackLayout
        {
            Margin = new Thickness(10, 5, 10, 5),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };

        var changeLogButton = new SvgImageButton
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 40
        };
        changeLogButton.SetValue(SvgImageButton.AspectProperty, Aspect.AspectFit);
        changeLogButton.SetBinding(SvgImageButton.CommandProperty, "OpenChangeLogCommand");
        changeLogButton.SetValue(SvgImageButton.SourceProperty, ImageSource.FromFile("about_version"));
        row.Children.Add(changeLogButton);

        var infoStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            Orientation = StackOrientation.Vertical
        };

        var versionLabel = new Label();
        versionLabel.SetBinding(Label.TextProperty, "Version");
        versionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        infoStack.Children.Add(versionLabel);

        var buildStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 0
        };

        var buildTextLabel = new Label
        {
            Margin = new Thickness(0, 0, 5, 0)
        };
        // These styles are set as dynamic resources, so they resolve once the cell joins the tree
        // instead of throwing when the template is built.
        buildTextLabel.SetDynamicResource(VisualElement.StyleProperty, "lightLabelStyle");
        buildTextLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.BuildText", source: pageSource));
        buildStack.Children.Add(buildTextLabel);

        var buildNumberLabel = new Label();
        buildNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "lightLabelStyle");
        buildNumberLabel.SetBinding(Label.TextProperty, "BuildNumber");
        buildStack.Children.Add(buildNumberLabel);

        infoStack.Children.Add(buildStack);
        row.Children.Add(infoStack);

        var buttonStack = new StackLayout
        {
            HeightRequest = 35,
            VerticalOptions = LayoutOptions.EndAndExpand
        };

        // This gives 15 on iOS and UWP and 30 on Android. The int conversion picks the running
        // platform's value and falls back to 0 for any platform not listed.
        var cornerRadius = new OnPlatform<int>();
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 15 });
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "UWP" }, Value = 15 });
        cornerRadius.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30 });

        var restoreButton = new CustomButton
        {
            Padding = new Thickness(5, 0, 5, 0),
            BorderColor = Colors.Transparent,
            BorderWidth = 1,
            HeightRequest = 35,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            TextColor = Colors.White,
            CornerRadius = (int)cornerRadius
        };
        restoreButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "primaryColor");
        // The command binds to the restore item, so each row runs its own item's command.
        restoreButton.SetBinding(Button.CommandProperty, "ButtonCommand");
        restoreButton.SetDynamicResource(Button.FontSizeProperty, "simpleTextSize");
        restoreButton.SetBinding(VisualElement.InputTransparentProperty, new Binding("BindingContext.IsUIRestricted", source: pageSource));
        restoreButton.SetBinding(Button.TextProperty, new Binding("BindingContext.RestoreButtonText", source: pageSource));
        buttonStack.Children.Add(restoreButton);

        row.Children.Add(buttonStack);
        cell.View = row;
        return cell;
    }
}
