/*
 * Describes one combo entry: a name and help text as text resources, plus free extra text and an
 * image file name.
 */
namespace HMI.Core.Utils
{
    using TextResources;

    public class ComboViewModelItem
    {
        private ITextResource _name;
        private ITextResource _help;
        private string _extraInformation;
        private string _imageFile;

        /// <summary>
        /// Name and Help have protected setters, so only derived classes such as the generic item
        /// can assign them.
        /// </summary>
        public ITextResource Name
        {
            get => _name;
            protected set => _name = value;
        }

        public ITextResource Help
        {
            get => _help;
            protected set => _help = value;
        }

        public string ExtraInformation
        {
            get => _extraInformation;
            set => _extraInformation = value;
        }

        public string ImageFile
        {
            get => _imageFile;
            set => _imageFile = value;
        }
    }

    /// <summary>
    /// Adds a typed Value to the entry and fills every field in the constructor. No Equals override
    /// is declared here, so ComboViewModel matches these items by reference.
    /// </summary>
    public class ComboViewModelItem<T> : ComboViewModelItem, IComboViewModelItem<T>
    {
        private T _value;

        public ComboViewModelItem(ITextResource name, ITextResource help, T value, string extraInformation, string imageFile)
        {
            Name = name;
            Help = help;
            Value = value;
            ExtraInformation = extraInformation;
            ImageFile = imageFile;
        }

        public T Value
        {
            get => _value;
            set => _value = value;
        }
    }
}
