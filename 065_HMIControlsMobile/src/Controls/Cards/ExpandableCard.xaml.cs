/*
 * Card that always shows a header and shows its expandable body only while IsExpanded is true. The
 * XAML-defined hosts headerView and expandableView receive their content through HeaderView and
 * ExpandableView, and OnPropertyChanged keeps the body's visibility in step with IsExpanded.
 */
namespace HMI.Controls.Mobile.Controls.Cards;

public partial class ExpandableCard : Grid
{
    public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(ExpandableCard), false, BindingMode.TwoWay);
    public static readonly BindableProperty ExpandableHeightProperty = BindableProperty.Create(nameof(ExpandableHeight), typeof(GridLength), typeof(ExpandableCard), GridLength.Auto, BindingMode.TwoWay);

    public ExpandableCard()
    {
        InitializeComponent();

        // IsExpanded defaults to false and no change fires for the default, so the body is hidden
        // here directly.
        expandableView.IsVisible = false;
        // With two children the header gets ZIndex 1, drawing it above siblings at ZIndex 0.
        headerView.ZIndex = Children.Count - 1;    
    }

    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set => SetValue(IsExpandedProperty, value);
    }

    public GridLength ExpandableHeight
    {
        get => (GridLength)GetValue(ExpandableHeightProperty);
        set => SetValue(ExpandableHeightProperty, value);
    }

    public View HeaderView
    {
        get => headerView.Content;
        set => headerView.Content = value;
    }

    public View ExpandableView
    {
        get => expandableView.Content;
        set => expandableView.Content = value;
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        // Only IsExpanded changes toggle the body, including changes arriving through the TwoWay
        // binding.
        if (propertyName == IsExpandedProperty.PropertyName)
        {
            expandableView.IsVisible = IsExpanded;
        }
    }
}
