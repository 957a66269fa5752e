/*
 * Reports whether the children's combined widths fill the layout: after each size allocation it
 * sums every child's Width and stores the result in IsWrapped, which binds one way.
 */
namespace HMI.Controls.Mobile.Controls.Layouts;

public class CustomFlexLayout: FlexLayout
{
    public static readonly BindableProperty IsWrappedProperty =
        BindableProperty.Create(
            nameof(IsWrapped),
            typeof(bool),
            typeof(CustomFlexLayout),
            null,
            BindingMode.OneWay);

    public bool IsWrapped
    {
        get => (bool)GetValue(IsWrappedProperty);
        set => SetValue(IsWrappedProperty, value);
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        var totalItemWidth = 0d;

        foreach (var item in Children)
        {
            totalItemWidth += item.Width;
        }

        // The sum counts neither margins nor spacing. For example, children 100, 120 and 90 wide
        // sum to 310, so a 300-wide layout sets true.
        IsWrapped = totalItemWidth >= Width;
    }
}
