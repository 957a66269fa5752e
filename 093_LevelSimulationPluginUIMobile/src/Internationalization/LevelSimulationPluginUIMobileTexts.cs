/*
 * Supplies the plugin's localized mobile UI strings as text resources, each created on first read
 * and then cached. The constructor hands the base class the assembly, an XML resource name pattern
 * and seven language codes. Every property getter then asks the base CreateResource for the entry
 * whose key is that property's own name. Instances are obtained through the TextResourceManager
 * extension, which registers a new one with the manager.
 */
namespace LevelSimulationPlugin.UI.Mobile.Internationalization
{
    using TextResourceManagerType = global::TextResources.ITextResourceManager;
    using TextResourcesType = global::TextResources.ResourceManager.LocalTextTableBase;
    using TextResourceType = global::TextResources.ITextResource;

    public class LevelSimulationPluginUIMobileTexts : TextResourcesType
    {
        /// <summary>
        /// Every backing field starts null and is filled only by its own property getter, so it
        /// stays null until that property is first read.
        /// </summary>
        private TextResourceType _SimulationTitle;
        private TextResourceType _OperationCompleted;
        private TextResourceType _OperationFailed;
        private TextResourceType _AnimationText;
        private TextResourceType _StopSimulationPopupTitle;
        private TextResourceType _StopSimulationPopupDescription;
        private TextResourceType _StopSimulationPopupPositiveButton;
        private TextResourceType _StopSimulationPopupNegativeButton;
        private TextResourceType _SimulationModeTitle;
        private TextResourceType _SimulationModeConfirmationMessage;
        private TextResourceType _ConfirmMessage;
        private TextResourceType _CancelMessage;
        private TextResourceType _MinimumLabel;
        private TextResourceType _MaximumLabel;

        /// <summary>
        /// The pattern keeps a {0} placeholder for the base class to format; for example,
        /// formatting it with "eng" gives
        /// LevelSimulationPlugin.UI.Mobile.Internationalization.eng.xml.
        /// </summary>
        public LevelSimulationPluginUIMobileTexts(TextResourceManagerType textResourceManager)
            : base(textResourceManager, typeof(LevelSimulationPluginUIMobileTexts).Assembly, "LevelSimulationPlugin.UI.Mobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
        {
        }

        /// <summary>
        /// The first read calls CreateResource and stores the result, and every later read returns
        /// that same stored instance. Because the key comes from nameof, renaming the property also
        /// changes the key that is looked up.
        /// </summary>
        public TextResourceType SimulationTitle
        {
            get
            {
                if (_SimulationTitle == null)
                {
                    // nameof yields the plain string "SimulationTitle", not a qualified name, so
                    // the key matches the property name exactly.
                    _SimulationTitle = this.CreateResource(nameof(this.SimulationTitle));
                }
                return _SimulationTitle;
            }
        }

        /// <summary>
        /// Each property below repeats this null check and nameof key. Adding a string therefore
        /// means adding a new field and a property of this shape whose name is the key.
        /// </summary>
        public TextResourceType OperationCompleted
        {
            get
            {
                if (_OperationCompleted == null)
                {
                    _OperationCompleted = this.CreateResource(nameof(this.OperationCompleted));
                }
                return _OperationCompleted;
            }
        }

        public TextResourceType OperationFailed
        {
            get
            {
                if (_OperationFailed == null)
                {
                    _OperationFailed = this.CreateResource(nameof(this.OperationFailed));
                }
                return _OperationFailed;
            }
        }

        public TextResourceType AnimationText
        {
            get
            {
                if (_AnimationText == null)
                {
                    _AnimationText = this.CreateResource(nameof(this.AnimationText));
                }
                return _AnimationText;
            }
        }

        /// <summary>
        /// The four StopSimulationPopup entries give a popup's title, description and two button
        /// labels. Each one is loaded on its own the first time it is read.
        /// </summary>
        public TextResourceType StopSimulationPopupTitle
        {
            get
            {
                if (_StopSimulationPopupTitle == null)
                {
                    _StopSimulationPopupTitle = this.CreateResource(nameof(this.StopSimulationPopupTitle));
                }
                return _StopSimulationPopupTitle;
            }
        }

        public TextResourceType StopSimulationPopupDescription
        {
            get
            {
                if (_StopSimulationPopupDescription == null)
                {
                    _StopSimulationPopupDescription = this.CreateResource(nameof(this.StopSimulationPopupDescription));
                }
                return _StopSimulationPopupDescription;
            }
        }

        public TextResourceType StopSimulationPopupPositiveButton
        {
            get
            {
                if (_StopSimulationPopupPositiveButton == null)
                {
                    _StopSimulationPopupPositiveButton = this.CreateResource(nameof(this.StopSimulationPopupPositiveButton));
                }
                return _StopSimulationPopupPositiveButton;
            }
        }

        public TextResourceType StopSimulationPopupNegativeButton
        {
            get
            {
                if (_StopSimulationPopupNegativeButton == null)
                {
                    _StopSimulationPopupNegativeButton = this.CreateResource(nameof(this.StopSimulationPopupNegativeButton));
                }
                return _StopSimulationPopupNegativeButton;
            }
        }

        public TextResourceType SimulationModeTitle
        {
            get
            {
                if (_SimulationModeTitle == null)
                {
                    _SimulationModeTitle = this.CreateResource(nameof(this.SimulationModeTitle));
                }
                return _SimulationModeTitle;
            }
        }

        public TextResourceType SimulationModeConfirmationMessage
        {
            get
            {
                if(_SimulationModeConfirmationMessage == null)
                {
                    _SimulationModeConfirmationMessage = this.CreateResource(nameof(this.SimulationModeConfirmationMessage));
                }
                return _SimulationModeConfirmationMessage;
            }
        }

        /// <summary>
        /// ConfirmMessage and CancelMessage use the same cached path, so reading one does not
        /// create the other.
        /// </summary>
        public TextResourceType ConfirmMessage
        {
            get
            {
                if (_ConfirmMessage == null)
                {
                    _ConfirmMessage = this.CreateResource(nameof(this.ConfirmMessage));
                }
                return _ConfirmMessage;
            }
        }

        public TextResourceType CancelMessage
        {
            get
            {
                if (_CancelMessage == null)
                {
                    _CancelMessage = this.CreateResource(nameof(this.CancelMessage));
                }
                return _CancelMessage;
            }
        }

        public TextResourceType MinimumLabel
        {
            get
            {
                if (_MinimumLabel == null)
                {
                    _MinimumLabel = this.CreateResource(nameof(this.MinimumLabel));
                }
                return _MinimumLabel;
            }
        }

        public TextResourceType MaximumLabel
        {
            get
            {
                if (_MaximumLabel == null)
                {
                    _MaximumLabel = this.CreateResource(nameof(this.MaximumLabel));
                }
                return _MaximumLabel;
            }
        }
    }
}
