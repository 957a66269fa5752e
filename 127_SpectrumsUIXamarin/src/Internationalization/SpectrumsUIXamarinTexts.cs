/*
 * Holds the text resources of this UI, one property per text, each created on first read and kept
 * in its backing field afterwards. The constructor hands the base the assembly, an embedded
 * resource name pattern and four language codes. CreateResource then builds each text from the
 * property's own name, so the property names double as keys.
 */
using TextResources;
using TextResources.ResourceManager;

namespace Spectrums.UI.Xamarin.Internationalization
{
    public class SpectrumsUIXamarinTexts : LocalTextTableBase
    {
        #region IResourceTable implementation

        /// <summary>
        /// Each field stays null until its property is first read, then holds that resource for the
        /// rest of the object's life.
        /// </summary>
        private ITextResource _ActionsTitle;
        private ITextResource _NewSpectrumTitle;
        private ITextResource _NewSpectrumDescription;
        private ITextResource _ApplyButtonText;
        private ITextResource _BackButtonText;
        private ITextResource _ExtendSpectrumTitle;
        private ITextResource _ExtendSpectrumDescription;
        private ITextResource _DeleteSpectrumTitle;
        private ITextResource _DeleteSpectrumDescription;
        private ITextResource _DeletePartOfSpectrumTitle;
        private ITextResource _DeletePartOfSpectrumDescription;
        private ITextResource _AmplitudeFormat;
        private ITextResource _DistanceFormat;
        private ITextResource _ActionSuccess;
        private ITextResource _ActionFailed;
        private ITextResource _DialogPositiveButtonText;
        private ITextResource _DialogNegativeButtonText;
        private ITextResource _AddAnnotation;
        private ITextResource _ExecutingAction;

        #endregion

        /// <summary>
        /// The assembly, the resource name pattern with its {0} slot, and the language codes deu,
        /// eng, fra and rus are passed unchanged to the base, which is given nothing else to locate
        /// the XML texts.
        /// </summary>
        public SpectrumsUIXamarinTexts(ITextResourceManager textResourceManager)
          : base(textResourceManager, typeof(SpectrumsUIXamarinTexts).Assembly,
                 @"Spectrums.UI.Xamarin.Internationalization.{0}.xml",
                 new[] { "deu", "eng", "fra", "rus" })
        {
        }

        #region Implementation of IResourceTable

        /// <summary>
        /// The ?? pattern calls CreateResource only while the field is null: the first read of
        /// ActionsTitle creates the resource under the key "ActionsTitle", and every later read
        /// returns that same object.
        /// </summary>
        public ITextResource ActionsTitle => _ActionsTitle ?? (_ActionsTitle = CreateResource(nameof(ActionsTitle)));

        public ITextResource NewSpectrumTitle => _NewSpectrumTitle ?? (_NewSpectrumTitle = CreateResource(nameof(NewSpectrumTitle)));

        public ITextResource NewSpectrumDescription => _NewSpectrumDescription ?? (_NewSpectrumDescription = CreateResource(nameof(NewSpectrumDescription)));

        public ITextResource ApplyButtonText => _ApplyButtonText ?? (_ApplyButtonText = CreateResource(nameof(ApplyButtonText)));

        public ITextResource BackButtonText => _BackButtonText ?? (_BackButtonText = CreateResource(nameof(BackButtonText)));

        public ITextResource ExtendSpectrumTitle => _ExtendSpectrumTitle ?? (_ExtendSpectrumTitle = CreateResource(nameof(ExtendSpectrumTitle)));

        public ITextResource ExtendSpectrumDescription => _ExtendSpectrumDescription ?? (_ExtendSpectrumDescription = CreateResource(nameof(ExtendSpectrumDescription)));

        public ITextResource DeleteSpectrumTitle => _DeleteSpectrumTitle ?? (_DeleteSpectrumTitle = CreateResource(nameof(DeleteSpectrumTitle)));

        public ITextResource DeleteSpectrumDescription => _DeleteSpectrumDescription ?? (_DeleteSpectrumDescription = CreateResource(nameof(DeleteSpectrumDescription)));

        public ITextResource DeletePartOfSpectrumTitle => _DeletePartOfSpectrumTitle ?? (_DeletePartOfSpectrumTitle = CreateResource(nameof(DeletePartOfSpectrumTitle)));

        public ITextResource DeletePartOfSpectrumDescription => _DeletePartOfSpectrumDescription ?? (_DeletePartOfSpectrumDescription = CreateResource(nameof(DeletePartOfSpectrumDescription)));
        /// <summary>
        /// The key comes from nameof, so renaming a property also changes the key handed to
        /// CreateResource.
        /// </summary>
        public ITextResource AmplitudeFormat => _AmplitudeFormat ?? (_AmplitudeFormat = CreateResource(nameof(AmplitudeFormat)));

        public ITextResource DistanceFormat => _DistanceFormat ?? (_DistanceFormat = CreateResource(nameof(DistanceFormat)));

        public ITextResource ActionSuccess => _ActionSuccess ?? (_ActionSuccess = CreateResource(nameof(ActionSuccess)));

        public ITextResource ActionFailed => _ActionFailed ?? (_ActionFailed = CreateResource(nameof(ActionFailed)));

        public ITextResource DialogPositiveButtonText => _DialogPositiveButtonText ?? (_DialogPositiveButtonText = CreateResource(nameof(DialogPositiveButtonText)));

        public ITextResource DialogNegativeButtonText => _DialogNegativeButtonText ?? (_DialogNegativeButtonText = CreateResource(nameof(DialogNegativeButtonText)));

        public ITextResource AddAnnotation => _AddAnnotation ?? (_AddAnnotation = CreateResource(nameof(AddAnnotation)));


        /// <summary>
        /// Same lazy pattern as the rest: ExecutingAction is built on first read under the key
        /// "ExecutingAction".
        /// </summary>
        public ITextResource ExecutingAction => _ExecutingAction ?? (_ExecutingAction = CreateResource(nameof(ExecutingAction)));

        #endregion
    }
}
