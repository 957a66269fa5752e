/*
 * Abstract base for conversion table validators: it holds the text resource manager and an Error
 * message that subclasses assign through the protected setter, and each subclass implements
 * Validate against a table.
 */
using TextResources;
using TextResources.ResourceManager;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public abstract class ConversionTableValidator
    {
        private ITextResource _error;
        private readonly ITextResourceManager _textResourceManager;

        public abstract void Validate(ConversionTableData table);

        public ConversionTableValidator(ITextResourceManager textResourceManager)
        {
            // Error starts as a resource that yields an empty string, so it is not null before a
            // subclass assigns its own message.
            _error = new DelegateTextResource(() => "");
            _textResourceManager = textResourceManager;
        }
        public ITextResource Error
        {
            get => _error;
            protected set => _error = value;
        }
        public ITextResourceManager TextResourceManager => _textResourceManager;
    }
}
