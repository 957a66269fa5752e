/*
 * Menu entry view model that tracks its own selection and builds the page it leads to. The
 * constructor that takes a target page type loads two icons from the given path: a normal icon and
 * an "_active" variant. Image switches between these two icons as IsSelected changes.
 * CreateTargetPage hands the item, the stored page type and the navigation info to the page
 * factory. The default factory calls the type's first public constructor through CustomActivator,
 * passing the item as the only argument. SelectionChanged lets one selection be pushed to every
 * item, so only the item equal to the chosen one stays selected.
 */
using HMI.Controls.Mobile.Utils;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Runtime.Mobile.Utils.Selection;
using LogLibrary;
using Microsoft.Maui.Controls;
using System;
using TextResources;
using HMI.Runtime.DeviceModel.Utils;
using System.Linq;

namespace OpticheckMobile.ViewModels.Menu;

public class BaseMenuItem : NotificationObject, ISelectableItem<BaseMenuItem>
{
    protected const string MenuImagesPath = "";

    protected const string GenericItemIcon = "circle.png";

    private readonly ITextResource text;
    protected readonly ILogger logger;

    private ImageSource? selectedImgSource;

    private ImageSource? baseImageSource;

    private readonly System.Func<BaseMenuItem, Type, NavigationInfo, Page?>? pageFactory;

    private readonly Type targetPage;

    private bool isSelected;

    public virtual bool IsValid { get; protected set; } = true;

    public BaseMenuItem(ITextResource text, ILogger logger)
    {
        this.text = text;
        this.logger = logger ?? throw new ArgumentNullException("logger");
        // CreatePageFactory is virtual and runs here, before any derived constructor body, so an
        // override cannot rely on fields a subclass sets in its own constructor.
        this.pageFactory = CreatePageFactory();
    }

    public BaseMenuItem(ITextResource text, string imagePath, Type targetPage, ILogger logger)
    : this(text, logger)
    {
        this.targetPage = targetPage;
        InitItemIcon(imagePath);
    }

    protected virtual System.Func<BaseMenuItem, Type, NavigationInfo, Page?>? CreatePageFactory()
        => new System.Func<BaseMenuItem, Type, NavigationInfo, Page?>((bmi, pageType, navInfo) =>
        {
            var page = CustomActivator.GetActivator(pageType.GetConstructors().First()).Invoke(new object[] { bmi });

            return page as Page;
        });

    protected void InitItemIcon(string imagePath)
    {
        this.baseImageSource = ImageSource.FromFile(imagePath);
        // The selected icon path is the base path with "_active" appended, e.g. "home.png" gives
        // "home.png_active".
        this.selectedImgSource = ImageSource.FromFile(imagePath + "_active");
    }

    public virtual string Text => text.Value;

    public ImageSource? Image => IsSelected ? selectedImgSource : baseImageSource;

    public bool IsSelected {
        get => isSelected;
        set
        {
            if (value != isSelected)
            {
                // Image depends on IsSelected, so its change is raised too; the guard keeps
                // repeated assignments of the same value from raising either.
                SetProperty(ref isSelected, value);
                RaisePropertyChanged(nameof(Image));
            }
        }
    }

    public Page? CreateTargetPage(NavigationInfo? navigationInfo = null)
    {
        try
        {
            // Exceptions from the factory or the page constructor are logged and turned into a
            // null result.
            return pageFactory!.Invoke(this, targetPage, navigationInfo!);
        }
        catch (Exception ex)
        {
            logger.Error("Failed to create page: ", ex);
        }

        return null;
    }

    public bool IsAtRootLevel { get; set; }

    public virtual void SelectionChanged(BaseMenuItem selectedItem)
    {
        IsSelected = selectedItem == this;
    }
}
