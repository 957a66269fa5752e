// Written for this build: the drop-down button that the write-lock page names is not in the sources.
namespace HMI.Controls.Mobile.Controls.Buttons;

/// <summary>
/// A bordered button that shows the current choice as its text and an arrow on its right; its
/// command opens the list to choose from.
/// </summary>
public class DropDownButton : Button
{
    public DropDownButton()
    {
        BorderWidth = 1;
        ImageSource = ImageSource.FromFile("expand_down_arrow");
        ContentLayout = new ButtonContentLayout(ButtonContentLayout.ImagePosition.Right, 8);
    }
}
