using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using OpticheckMobile.UI.Pages;
using PickPlugin.UI.Mobile.ViewModel;
using Start.Tests;

namespace Pick.Tests;

public class PickTests : Phone
{
    // The phone's browser: it keeps the addresses it is asked to open.
    sealed class RecordingBrowser : IBrowser
    {
        public readonly List<Uri> Opened = new();

        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            Opened.Add(uri);
            return Task.FromResult(true);
        }
    }

    // Pick opened from the connected radar's side menu and its button tapped: the browser opens
    // the page of the serial number the device identification reads from the device.
    [Fact]
    public void Pick_OpensTheBrowserAtTheDevicesSerialNumber()
    {
        var browser = new RecordingBrowser();
        typeof(Browser).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { browser });
        ConnectDemo();
        var menu = MenuWith("Pick", 30);
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals("Pick")));
        Button button = null;
        Until(() => Top is PluginPage page && (button = ((IVisualTreeElement)page).GetVisualTreeDescendants().OfType<Button>()
            .FirstOrDefault(b => b.BindingContext is PickViewModel)) != null);
        Assert.Equal("Open in browser", button.Text);
        Do(button.SendClicked);
        Until(() => browser.Opened.Any());
        Assert.Equal(new Uri("https://pick.example/A2301528042"), browser.Opened.Single());
    }
}
