/*
 * Two-column table of rows from a bindable collection, with header texts and an edit-type command
 * supplied by bindings. Tapping a row runs the edit command: the row's EditValue receives both
 * column names, and its result decides whether the collection is refreshed or the row is removed.
 * Selection in the inner collection view is turned into an index into ItemsSource. The
 * collection's items are invalidated whenever the orientation changes.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Table;
using HMI.Controls.Mobile.Utils;
using System.Windows.Input;
using TextResources;

namespace HMI.Controls.Mobile.Controls.Content.Views.Table;

public partial class TableView : BaseContentView
{
    #region Members
    private readonly HMIControlsTextResources translations;
    private AsyncRelayCommand<RowViewModel> editRowCommand;
    private int selectedIndex = 0;
    private ICommand selectionChangedCommand;
    #endregion

    #region Constructor
    public TableView()
	{
        // Resolved before InitializeComponent, since XAML bindings applied there may read
        // PositionText, which dereferences this field.
        translations = DependencyService.Resolve<HMIControlsTextResources>();
        InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>
    /// The default collection is created once here, so every TableView that never sets ItemsSource
    /// shares that same instance.
    /// </summary>
    public static BindableProperty ItemsSourceProperty = BindableProperty.Create
        (nameof(ItemsSource), typeof(CustomObservableCollection<IRowViewModel>), typeof(TableView), defaultValue: new CustomObservableCollection<IRowViewModel>());
    public CustomObservableCollection<IRowViewModel> ItemsSource
    {
        get => GetValue(ItemsSourceProperty) as CustomObservableCollection<IRowViewModel>;
        set => SetValue(ItemsSourceProperty, value);
    }
    public static BindableProperty FirstColumnNameProperty = BindableProperty.Create
        (nameof(FirstColumnName), typeof(string), typeof(TableView), string.Empty);
    public string FirstColumnName
    {
        get => GetValue(FirstColumnNameProperty) as string;
        set => SetValue(FirstColumnNameProperty, value);
    }
    public static BindableProperty SecondColumnNameProperty = BindableProperty.Create
        (nameof(SecondColumnName), typeof(string), typeof(TableView), string.Empty);
    public string SecondColumnName
    {
        get => GetValue(SecondColumnNameProperty) as string;
        set => SetValue(SecondColumnNameProperty, value);
    }
    public string PositionText => translations.Texts.Position.Value;
    public static BindableProperty EditSecondColumnTypeCommandProperty = BindableProperty.Create
        (nameof(EditSecondColumnTypeCommand), typeof(ICommand), typeof(TableView));
    public ICommand EditSecondColumnTypeCommand
    {
        get => GetValue(EditSecondColumnTypeCommandProperty) as ICommand;
        set => SetValue(EditSecondColumnTypeCommandProperty, value);
    }
    public ICommand EditRowCommand 
    { 
        // Built on first access and then reused. ValuesChanged only notifies the collection,
        // because the row was edited in place. Delete removes the row itself. Any other result
        // leaves the collection untouched.
        get => editRowCommand ??= new(async (RowViewModel selectedRow) =>
        {
            switch (await selectedRow.EditValue(FirstColumnName, SecondColumnName))
            {
                case RowViewModel.EditAction.ValuesChanged:
                    ItemsSource.TriggerDataChanged();
                    break;
                case RowViewModel.EditAction.Delete:
                    ItemsSource.Remove(selectedRow);
                    break;
                default:
                    break;
            }
        });
    }
    /// <summary>
    /// Recomputed on every read and yields 0 while no collection is bound.
    /// </summary>
    public int ItemCount => ItemsSource == null ? 0 : ItemsSource.Count();
    public int SelectedIndex
    {
        get => selectedIndex;
        set
        {
            selectedIndex = value;
            OnPropertyChanged(nameof(SelectedIndex));
        }
    }
    public ICommand SelectionChangedCommand
    {
        // Reads the inner collection view's current item and stores its position in ItemsSource,
        // raising a change for SelectedIndex.
        get => selectionChangedCommand ??= new Command(() => 
            SelectedIndex = ItemsSource.IndexOf((IRowViewModel)collectionView.SelectedItem)
        );
    }
    #endregion

    #region Control Events
    protected override void OnOrientationChanged(double width, double height)
    {
        // The null check skips this when no collection is bound.
        ItemsSource?.InvalidateItems();
    }
    #endregion
}
