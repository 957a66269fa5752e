/*
 * How a menu node is presented: as a group, page, window or table.
 */
namespace DeviceModel.MenuModel
{
    public enum MenuStyle
    {
        GROUP = 0,
        PAGE = 1,
        WINDOW = 2,
        TABLE = 3
    }
}
