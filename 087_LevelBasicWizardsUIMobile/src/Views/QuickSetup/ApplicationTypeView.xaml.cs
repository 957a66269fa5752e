/*
 * Code-behind for the application type page: it builds its XAML content and, when orientation
 * changes, tells the bound item collection to invalidate its items.
 */
using LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup;
using HMI.Controls.Mobile.Utils;
using LevelBasicWizards.UI.Mobile.Converters;


namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup;

public partial class ApplicationTypeView
{
    public ApplicationTypeView()
	{
		InitializeComponent();
	}

    protected override void OnOrientationChanged(double width, double height)
    {
        // An items source that is null or not an ICustomObservableCollection fails this pattern
        // match, so nothing is invalidated.
        if (collection.ItemsSource is ICustomObservableCollection observableCollection)
        {
            observableCollection.InvalidateItems();
        }
    }
}
