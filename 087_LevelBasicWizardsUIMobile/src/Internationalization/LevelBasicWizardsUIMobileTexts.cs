/*
 * Supplies the wizard UI's localized texts as ITextResource properties, each created lazily and
 * cached in a nullable backing field. The constructor gives the base table this type's assembly, a
 * resource name pattern with a {0} placeholder, and six language codes. On first access, each
 * property getter calls CreateResource with its own property name and then keeps the result. The
 * extension method builds the table for a text resource manager, registers it with that same
 * manager and returns what the registration gives back.
 */
using TextResources;
using TextResources.ResourceManager;

namespace LevelBasicWizards.UI.Mobile.Internationalization
{
    public class LevelBasicWizardsUIMobileTexts : LocalTextTableBase
    {
        #region Member

        /// <summary>
        /// Each backing field stays null until its property is first read. The getter then stores
        /// the result of CreateResource, so later reads return that same instance, unless
        /// CreateResource returned null, in which case the next read calls it again.
        /// </summary>
        private ITextResource? _TagLabel;
        private ITextResource? _MediumTypeLabel;
        private ITextResource? _PositivePopupButton;
        private ITextResource? _DismissPopupButton;
        private ITextResource? _ResetConfigurationTitle;
        private ITextResource? _ResetConfigurationQuestion;
        private ITextResource? _LevelFormat;
        private ITextResource? _ConversionUnitFormat;
        private ITextResource? _ImportFailed;
        private ITextResource? _ExportFailed;
        private ITextResource? _SelectConversionUnit;
        private ITextResource? _Error;
        private ITextResource? _UnknownError;
        private ITextResource? _ConfigurationRunning;
        private ITextResource? _ConfigurationSuccess;
        private ITextResource? _ConfigurationFailed;
        private ITextResource? _EditMinFlowHeight;
        private ITextResource? _MinFlowHeightLabel;
        private ITextResource? _ConversionOptionsLabel;
        private ITextResource? _TankShapeLabel;
        private ITextResource? _CustomFormulaMaxHeightLabel;
        private ITextResource? _CustomFormulaFactorLabel;
        private ITextResource? _CustomFormulaExposantLabel;
        private ITextResource? _IsConversionWantedPopupText;
        private ITextResource? _ConversionOptionsPopupText;
        private ITextResource? _YesText;
        private ITextResource? _NoText;
        private ITextResource? _ConversionInfoDialogTitle;
        private ITextResource? _ConversionInfoDialogMessage;
        private ITextResource? _Warning;
        private ITextResource? _CustomFormulaLabel;

        #endregion

        #region Constructor

        /// <summary>
        /// The {0} in the pattern is the only part left open. Formatting it with "eng", for
        /// example, gives LevelBasicWizards.UI.Mobile.Internationalization.eng.xml. The six codes
        /// passed after it are deu, eng, fra, por, spa and zho.
        /// </summary>
        public LevelBasicWizardsUIMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(LevelBasicWizardsUIMobileTexts).Assembly,
            "LevelBasicWizards.UI.Mobile.Internationalization.{0}.xml", "deu", "eng", "fra", "por", "spa", "zho")
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Like every property in this class, the getter passes its own name through nameof as the
        /// resource key. Renaming a property therefore also changes the key that CreateResource
        /// receives.
        /// </summary>
        public ITextResource TagLabel
        {
            get
            {
                // The ?? returns the cached field once it holds a value. Otherwise the
                // parenthesised assignment both stores the new resource and yields it as the
                // return value.
                return _TagLabel ?? (_TagLabel = CreateResource(nameof(TagLabel)));
            }
        }


        public ITextResource MediumTypeLabel
        {
            get
            {
                return _MediumTypeLabel ?? (_MediumTypeLabel = CreateResource(nameof(MediumTypeLabel)));
            }
        }


        public ITextResource PositivePopupButton
        {
            get
            {
                return _PositivePopupButton ?? (_PositivePopupButton = CreateResource(nameof(PositivePopupButton)));
            }
        }


        public ITextResource DismissPopupButton
        {
            get
            {
                return _DismissPopupButton ?? (_DismissPopupButton = CreateResource(nameof(DismissPopupButton)));
            }
        }

        public ITextResource ResetConfigurationTitle
        {
            get
            {
                return _ResetConfigurationTitle ?? (_ResetConfigurationTitle = CreateResource(nameof(ResetConfigurationTitle)));
            }
        }


        public ITextResource ResetConfigurationQuestion
        {
            get
            {
                return _ResetConfigurationQuestion ?? (_ResetConfigurationQuestion = CreateResource(nameof(ResetConfigurationQuestion)));
            }
        }


        /// <summary>
        /// The property returns the ITextResource itself, not formatted text, so this class never
        /// combines it with a level value.
        /// </summary>
        public ITextResource LevelFormat
        {
            get
            {
                return _LevelFormat ?? (_LevelFormat = CreateResource(nameof(LevelFormat)));
            }
        }


        public ITextResource ConversionUnitFormat
        {
            get
            {
                return _ConversionUnitFormat ?? (_ConversionUnitFormat = CreateResource(nameof(ConversionUnitFormat)));
            }
        }


        public ITextResource ImportFailed
        {
            get
            {
                return _ImportFailed ?? (_ImportFailed = CreateResource(nameof(ImportFailed)));
            }
        }

        public ITextResource ExportFailed
        {
            get
            {
                return _ExportFailed ?? (_ExportFailed = CreateResource(nameof(ExportFailed)));
            }
        }


        public ITextResource SelectConversionUnit
        {
            get
            {
                return _SelectConversionUnit ?? (_SelectConversionUnit = CreateResource(nameof(SelectConversionUnit)));
            }
        }


        /// <summary>
        /// Through nameof, the key here is simply "Error", and the property has no link to any
        /// exception type.
        /// </summary>
        public ITextResource Error
        {
            get
            {
                return _Error ?? (_Error = CreateResource(nameof(Error)));
            }
        }


        public ITextResource UnknownError
        {
            get
            {
                return _UnknownError ?? (_UnknownError = CreateResource(nameof(UnknownError)));
            }
        }

        public ITextResource ConfigurationRunning
        {
            get
            {
                return _ConfigurationRunning ?? (_ConfigurationRunning = CreateResource(nameof(ConfigurationRunning)));
            }
        }

        public ITextResource ConfigurationSuccess
        {
            get
            {
                return _ConfigurationSuccess ?? (_ConfigurationSuccess = CreateResource(nameof(ConfigurationSuccess)));
            }
        }

        public ITextResource ConfigurationFailed
        {
            get
            {
                return _ConfigurationFailed ?? (_ConfigurationFailed = CreateResource(nameof(ConfigurationFailed)));
            }
        }

        public ITextResource EditMinFlowHeight
        {
            get
            {
                // This follows the same create-once pattern as the other properties, and the extra
                // spaces inside the parentheses change nothing.
                return _EditMinFlowHeight ?? ( _EditMinFlowHeight = CreateResource(nameof(EditMinFlowHeight)) );
            }
        }

        public ITextResource MinFlowHeightLabel
        {
            get
            {
                return _MinFlowHeightLabel ?? (_MinFlowHeightLabel = CreateResource(nameof(MinFlowHeightLabel)));
            }
        }

        public ITextResource ConversionOptionsLabel
        {
            get
            {
                return _ConversionOptionsLabel ?? (_ConversionOptionsLabel = CreateResource(nameof(ConversionOptionsLabel)));
            }
        }

        public ITextResource TankShapeLabel
        {
            get
            {
                return _TankShapeLabel ?? (_TankShapeLabel = CreateResource(nameof(TankShapeLabel)));
            }
        }

        public ITextResource CustomFormulaMaxHeightLabel
        {
            get
            {
                return _CustomFormulaMaxHeightLabel ?? (_CustomFormulaMaxHeightLabel = CreateResource(nameof(CustomFormulaMaxHeightLabel)));
            }
        }

        public ITextResource CustomFormulaFactorLabel
        {
            get
            {
                return _CustomFormulaFactorLabel ?? (_CustomFormulaFactorLabel = CreateResource(nameof(CustomFormulaFactorLabel)));
            }
        }

        /// <summary>
        /// The key passed to CreateResource is the exact spelling "CustomFormulaExposantLabel", so
        /// any text entry for it must match that spelling.
        /// </summary>
        public ITextResource CustomFormulaExposantLabel
        {
            get
            {
                return _CustomFormulaExposantLabel ?? (_CustomFormulaExposantLabel = CreateResource(nameof(CustomFormulaExposantLabel)));
            }
        }

        public ITextResource IsConversionWantedPopupText
        {
            get
            {
                return _IsConversionWantedPopupText ?? (_IsConversionWantedPopupText = CreateResource(nameof(IsConversionWantedPopupText)));
            }
        }

        public ITextResource ConversionOptionsPopupText
        {
            get
            {
                return _ConversionOptionsPopupText ?? (_ConversionOptionsPopupText = CreateResource(nameof(ConversionOptionsPopupText)));
            }
        }

        public ITextResource YesText
        {
            get
            {
                return _YesText ?? (_YesText = CreateResource(nameof(YesText)));
            }
        }

        public ITextResource NoText
        {
            get
            {
                return _NoText ?? (_NoText = CreateResource(nameof(NoText)));
            }
        }

        public ITextResource ConversionInfoDialogTitle
        {
            get
            {
                return _ConversionInfoDialogTitle ?? (_ConversionInfoDialogTitle = CreateResource(nameof(ConversionInfoDialogTitle)));
            }
        }

        public ITextResource ConversionInfoDialogMessage
        {
            get
            {
                return _ConversionInfoDialogMessage ?? (_ConversionInfoDialogMessage = CreateResource(nameof(ConversionInfoDialogMessage)));
            }
        }

        public ITextResource Warning
        {
            get
            {
                return _Warning ?? (_Warning = CreateResource(nameof(Warning)));
            }
        }

        /// <summary>
        /// To add a new text, add a nullable field, a property that follows this pattern, and an
        /// entry whose key matches the property name.
        /// </summary>
        public ITextResource CustomFormulaLabel
        {
            get
            {
                return _CustomFormulaLabel ?? (_CustomFormulaLabel = CreateResource(nameof(CustomFormulaLabel)));
            }
        }

        #endregion

    }

    /// <summary>
    /// Lets callers write manager.LevelBasicWizardsUIMobileTexts() to get the table. Each call
    /// constructs a new table from the manager and hands it to RegisterTextResource, and whatever
    /// that method returns is given back as the table to use.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        public static LevelBasicWizardsUIMobileTexts LevelBasicWizardsUIMobileTexts(this TextResources.ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new LevelBasicWizardsUIMobileTexts(@this));
        }
    }
}
