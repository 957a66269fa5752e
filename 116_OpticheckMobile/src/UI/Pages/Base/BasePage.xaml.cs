/*
 * Base content page with the navigation bar hidden, no-op async lifecycle and back-press hooks for
 * subclasses, a bindable toolbar colour seeded from app resources, and an orientation callback
 * driven by size allocation.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Services;
using HMI.Core.Utils;
using OpticheckMobile.Utils;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace OpticheckMobile.UI.Pages.Base;

public partial class BasePage : ContentPage, IAppPage
{

	protected Color toolbarItemsColor = (Color)Application.Current.Resources["toolbarTextColor"];
    /// <summary>
    /// Makes the first size allocation always raise OnOrientationChanged, even if the computed
    /// orientation equals the initial Orientation value.
    /// </summary>
    private bool firstLoad = true;

    public BasePage()
    {
		InitializeComponent();

		NavigationPage.SetHasNavigationBar(this, false);
    }
	public virtual Color ToolbarItemsColor
	{
		get { return toolbarItemsColor; }
		set
		{
			toolbarItemsColor = value;
			// The caller member name makes this notify ToolbarItemsColor, so bindings refresh.
			OnPropertyChanged();
		}
	}

    public virtual Task Initialize()
    {
        return Task.CompletedTask;
    }

    public virtual Task TearDown() 
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// The default result is false; subclasses override this to act on back presses.
    /// </summary>
    public virtual Task<bool> OnBackPressed(bool requestFullRewind)
    {
        return Task.FromResult(false);
    }

    public ScreenOrientation Orientation { get; private set; }
    protected sealed override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // Square sizes count as Portrait; 800 by 400 gives Landscape.
        ScreenOrientation orientation = width > height ? ScreenOrientation.Landscape : ScreenOrientation.Portrait;
        if (firstLoad || orientation != Orientation)
        {
            firstLoad = false;
            Orientation = orientation;
            OnOrientationChanged(orientation);
        }
    }

    protected virtual void OnOrientationChanged(ScreenOrientation screenOrientation) { }
}
