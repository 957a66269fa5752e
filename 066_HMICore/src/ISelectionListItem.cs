/*
 * Declares a read-only list entry with three string properties: value, name and image path.
 */
namespace HMI.Core
{
   public interface ISelectionListItem
   {
      #region Public Properties

      string Value { get; }

      string Name { get; }

      string ImagePath { get; }

      #endregion
   }
}
