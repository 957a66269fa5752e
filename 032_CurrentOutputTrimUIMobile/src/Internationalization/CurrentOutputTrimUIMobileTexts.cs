/*
 * Supplies the localized strings of the current-output trim screens as a table of lazily created
 * text resources. The constructor gives the base table its own assembly, a name pattern with a {0}
 * slot and six language codes. Each public property fetches one resource by key on its first read
 * and keeps it in its backing field. MainViewModel and every wizard page read these texts through
 * their Texts property.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace CurrentOutputTrim.UI.Mobile.Internationalization
{
    public class CurrentOutputTrimUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each field starts null and is filled by the first read of the matching property, so it
        /// caches one resource per key for the life of this table.
        /// </summary>
        private ITextResource _TrimControllerDisconnect;
        private ITextResource _TrimControllerConnect;
        private ITextResource _TrimFinnished;
        private ITextResource _TrimDescription;
        private ITextResource _TrimWarning;
        private ITextResource _ValidRange;
        private ITextResource _SetCurrentOutputLow;
        private ITextResource _SetCurrentOutputHigh;
        private ITextResource _PositivePopupButton;
        private ITextResource _DismissPopupButton;
        private ITextResource _ResetConfigurationTitle;
        private ITextResource _ResetConfigurationQuestion;
        private ITextResource _UnwrittenData;
        
        /// <summary>
        /// The pattern and the code list go to the base unchanged; the explicit array size of 6
        /// must equal the number of listed codes or the compiler rejects the initializer.
        /// </summary>
        public CurrentOutputTrimUIMobileTexts(ITextResourceManager textResourceManager) 
            : base(textResourceManager, typeof(CurrentOutputTrimUIMobileTexts).Assembly, "CurrentOutputTrim.UI.Mobile.Internationalization.{0}.xml", new string[6]
            {
                "deu",
                "eng",
                "fra",
                "por",
                "spa",
                "zho",
            })
        {
        }

        public ITextResource TrimControllerDisconnect
        {
            // The ?? returns the cached resource when one is present; otherwise CreateResource is
            // called with the key, and the result is stored and returned. Every property below
            // repeats this with a key spelled like the property name, so changing a key string
            // changes which entry is looked up.
            get { return _TrimControllerDisconnect ?? (_TrimControllerDisconnect = CreateResource("TrimControllerDisconnect")); }
        }

        public ITextResource TrimControllerConnect
        {
            get { return _TrimControllerConnect ?? (_TrimControllerConnect = CreateResource("TrimControllerConnect")); }
        }

        public ITextResource TrimFinnished
        {
            get { return _TrimFinnished ?? (_TrimFinnished = CreateResource("TrimFinnished")); }
        }

        public ITextResource TrimDescription
        {
            get { return _TrimDescription ?? (_TrimDescription = CreateResource("TrimDescription")); }
        }

        public ITextResource TrimWarning
        {
            get { return _TrimWarning ?? (_TrimWarning = CreateResource("TrimWarning")); }
        }

        public ITextResource ValidRange
        {
            get { return _ValidRange ?? (_ValidRange = CreateResource("ValidRange")); }
        }

        public ITextResource SetCurrentOutputLow
        {
            get { return _SetCurrentOutputLow ?? (_SetCurrentOutputLow = CreateResource("SetCurrentOutputLow")); }
        }

        public ITextResource SetCurrentOutputHigh
        {
            get { return _SetCurrentOutputHigh ?? (_SetCurrentOutputHigh = CreateResource("SetCurrentOutputHigh")); }
        }

        public ITextResource PositivePopupButton
        {
            get { return _PositivePopupButton ?? (_PositivePopupButton = CreateResource("PositivePopupButton")); }
        }

        public ITextResource DismissPopupButton
        {
            get { return _DismissPopupButton ?? (_DismissPopupButton = CreateResource("DismissPopupButton")); }
        }

        public ITextResource ResetConfigurationTitle
        {
            get { return _ResetConfigurationTitle ?? (_ResetConfigurationTitle = CreateResource("ResetConfigurationTitle")); }
        }

        public ITextResource ResetConfigurationQuestion
        {
            get { return _ResetConfigurationQuestion ?? (_ResetConfigurationQuestion = CreateResource("ResetConfigurationQuestion")); }
        }

        public ITextResource UnwrittenData
        {
            get { return _UnwrittenData ?? (_UnwrittenData = CreateResource("UnwrittenData")); }
        }
    }
}
