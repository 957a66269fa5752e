using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using HMI.Controls.Mobile.Controls.Buttons;
using OpticheckMobile.UI.Pages.Base;

namespace OpticheckMobile.Views
{
	public partial class OtaUpdatePage : BasePage
	{
		private sealed partial class br
		{
			/// <summary>
			/// Each call builds a fresh cell, so rows never share controls.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var cell = new ViewCell();
				// Bindings that use this source read the page's BindingContext, not the row item.
				// That is how every row shares one caption, one build caption and one input lock.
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
				// Without an explicit source, this binding, Version, BuildNumber and ButtonCommand
				// resolve against the row's own item.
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

				// The cast below picks the value for the running platform. A platform not listed
				// here gets the default of 0, a square corner.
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
				restoreButton.SetBinding(Button.CommandProperty, "ButtonCommand");
				restoreButton.SetDynamicResource(Button.FontSizeProperty, "simpleTextSize");
				// While the page restricts input, taps pass through the button without running
				// ButtonCommand. The command and the button's look stay as they are.
				restoreButton.SetBinding(VisualElement.InputTransparentProperty, new Binding("BindingContext.IsUIRestricted", source: pageSource));
				restoreButton.SetBinding(Button.TextProperty, new Binding("BindingContext.RestoreButtonText", source: pageSource));
				buttonStack.Children.Add(restoreButton);

				row.Children.Add(buttonStack);
				cell.View = row;
				return cell;
			}
		}
	}
}
