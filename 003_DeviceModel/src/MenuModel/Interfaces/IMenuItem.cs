// Written in: the marker for entries of a menu (nodes and endpoints).
namespace DeviceModel.MenuModel.Interfaces
{
    public interface IMenuItem
    {
    }
}
