/*
 * A Grid subtype with no added members, so it behaves as Grid.
 */
namespace HMI.Controls.Mobile.Controls.Layouts;

public class CustomGrid : Grid
{
}
