/*
 * Combo item with a covariant value, localizable name and help, and an image file path.
 */
using TextResources;

namespace HMI.Core.Utils
{
    public interface IComboViewModelItem<out T>
    {
        T Value { get; }

        ITextResource Name { get; }

        ITextResource Help { get; }

        string ImageFile { get; }
    }
}
