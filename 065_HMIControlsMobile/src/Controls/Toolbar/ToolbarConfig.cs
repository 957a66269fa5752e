// Written from its callers (found nowhere in the sources): the toolbar configuration behind IToolbarConfig.
using System.Windows.Input;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// The toolbar state a view model configures and the CustomToolbar shows: title, navigation
/// button, one item per slot, the info and demo bars, the progress bar and the active item
/// context (such as an open search field).
/// </summary>
public class ToolbarConfig : NotificationObject, IToolbarConfig
{
    private readonly IPlatformService platformService;
    private readonly ToolbarItemIconResolver iconResolver;
    private readonly Dictionary<ToolbarSlot, ToolbarItemViewModel> slots;

    private string title;
    private string subtitle;
    private ToolbarItemContext currentContext = ToolbarItemContext.Empty;
    private NavigationItemType navigationItem;
    private DropDownTitleViewModel dropDownTitleViewModel;
    private bool hasSeparator;
    private bool hasProgressBar;
    private double progressValue;
    private uint progressAnimationLength;
    private bool hasNamurItem;
    private bool isNamurItemVisible = true;

    public ToolbarConfig(IPlatformService platformService, ToolbarItemIconResolver iconResolver = null)
    {
        this.platformService = platformService;
        this.iconResolver = iconResolver ?? new ToolbarItemIconResolver();
        slots = Enum.GetValues<ToolbarSlot>().ToDictionary(slot => slot, slot => new ToolbarItemViewModel());
        MenuItem = new ToolbarItemViewModel { ItemType = ToolbarItemType.Menu, Icon = this.iconResolver.GetIcon(ToolbarItemType.Menu) };
        NavigationCommand = new Command(() => this.platformService?.MoveBack());
    }

    /// <summary>
    /// Raised by AnimateProgressBar; the toolbar view runs the animation.
    /// </summary>
    public event EventHandler ProgressBarAnimationRequested;

    public string Title
    {
        get => title;
        set => SetProperty(ref title, value);
    }

    public string Subtitle
    {
        get => subtitle;
        set => SetProperty(ref subtitle, value);
    }

    public InfoBarViewModel InfoBar { get; } = new InfoBarViewModel();

    public DemoBarViewModel DemoBar { get; } = new DemoBarViewModel();

    public ToolbarItemContext CurrentContext
    {
        get => currentContext;
        private set => SetProperty(ref currentContext, value ?? ToolbarItemContext.Empty);
    }

    public NavigationItemType NavigationItem
    {
        get => navigationItem;
        set
        {
            if (SetProperty(ref navigationItem, value))
            {
                RaisePropertyChanged(nameof(NavigationIcon));
            }
        }
    }

    public ImageSource NavigationIcon => iconResolver.GetNavigationIcon(NavigationItem);

    /// <summary>
    /// Both navigation items go the way of the device back button, where the open view decides
    /// between going back and closing the plugin.
    /// </summary>
    public ICommand NavigationCommand { get; }

    public ToolbarItemViewModel MenuItem { get; }

    public ToolbarItemViewModel FirstItem => slots[ToolbarSlot.First];

    public ToolbarItemViewModel SecondItem => slots[ToolbarSlot.Second];

    public ToolbarItemViewModel ThirdItem => slots[ToolbarSlot.Third];

    public ToolbarItemViewModel OptionsItem => slots[ToolbarSlot.Options];

    public ToolbarItemViewModel NamurItem => slots[ToolbarSlot.Namur];

    public DropDownTitleViewModel DropDownTitleViewModel
    {
        get => dropDownTitleViewModel;
        private set
        {
            if (SetProperty(ref dropDownTitleViewModel, value))
            {
                RaisePropertyChanged(nameof(HasDropDownTitle));
            }
        }
    }

    public bool HasDropDownTitle => DropDownTitleViewModel != null;

    public bool HasSeparator
    {
        get => hasSeparator;
        set => SetProperty(ref hasSeparator, value);
    }

    public bool HasProgressBar
    {
        get => hasProgressBar;
        set => SetProperty(ref hasProgressBar, value);
    }

    public double ProgressValue
    {
        get => progressValue;
        set => SetProperty(ref progressValue, value);
    }

    public uint ProgressAnimationLength
    {
        get => progressAnimationLength;
        set => SetProperty(ref progressAnimationLength, value);
    }

    public bool HasNamurItem
    {
        get => hasNamurItem;
        set => SetProperty(ref hasNamurItem, value);
    }

    public bool IsNamurItemVisible
    {
        get => isNamurItemVisible;
        set => SetProperty(ref isNamurItemVisible, value);
    }

    /// <summary>
    /// Without an icon the item type's own icon is used (the options icon for a Common item in the
    /// Options slot).
    /// </summary>
    public ToolbarItemViewModel ConfigureSlot(ToolbarSlot slot, ICommand command, ToolbarItemType itemType = ToolbarItemType.Common, ImageSource? icon = null,
        ToolbarItemIconSize iconSize = ToolbarItemIconSize.Standard, string? label = null)
    {
        var item = slots[slot];
        item.ItemType = itemType;
        // An item of its own in the Options slot without an icon (the diagnosis' reports menu, the
        // spectrum's actions) shows the options icon there, not none.
        item.Icon = icon ?? iconResolver.GetIcon(itemType == ToolbarItemType.Common && slot == ToolbarSlot.Options ? ToolbarItemType.Options : itemType);
        item.IconSize = iconSize;
        item.Label = label;
        item.Context = null;
        item.Command = command;
        return item;
    }

    public void UpdateToolbarSlotIcon(ToolbarSlot slot, ImageSource? icon)
    {
        slots[slot].Icon = icon;
    }

    public void UpdateToolbarSlotText(ToolbarSlot slot, string text)
    {
        slots[slot].Label = text;
    }

    public void ResetSlots(params ToolbarSlot[] slots)
    {
        foreach (var slot in slots)
        {
            this.slots[slot].Reset();
        }
    }

    public void Reset()
    {
        ResetSlots(Enum.GetValues<ToolbarSlot>());
        CurrentContext.IsEnabled = false;
        CurrentContext = ToolbarItemContext.Empty;
    }

    /// <summary>
    /// The item opens a search field in the toolbar; searchCommand runs with the typed text, and
    /// searchStateChanged learns when the field opens and closes.
    /// </summary>
    public ToolbarItemViewModel ConfigureSearchToolbarItem(ToolbarSlot slot, ICommand searchCommand, string searchPlaceholder, Action<bool> searchStateChanged)
    {
        var context = new SearchContext
        {
            Placeholder = searchPlaceholder,
            ExtendedCommand = searchCommand,
            SearchStateChanged = searchStateChanged
        };

        var item = ConfigureSlot(slot, new Command(() =>
        {
            CurrentContext = context;
            context.IsEnabled = true;
        }), ToolbarItemType.Search);
        item.Context = context;
        return item;
    }

    public void SetDropDown(DropDownTitleViewModel viewModel)
    {
        DropDownTitleViewModel = viewModel;
    }

    public void AnimateProgressBar()
    {
        ProgressBarAnimationRequested?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// An open item context (such as the search field) takes the back press and closes.
    /// </summary>
    public bool HandleBackPress()
    {
        if (CurrentContext.IsEnabled)
        {
            CurrentContext.IsEnabled = false;
            return true;
        }

        return false;
    }
}
