/*
 * Data holder with three settable strings and no behavior of its own.
 */
namespace MIRETO.ViewModels.About
{
    class ListDataItem
    {
        public string ItemName { get; set; }
        public string Data { get; set; }
        public string Title { get; set; }
    }
}
