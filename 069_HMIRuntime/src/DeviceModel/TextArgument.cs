/*
 * Exposes one text provider entry as a read-only argument whose value is the entry's LABEL text in
 * the language the text resource manager currently reports. The text is looked up again on every
 * read, and the value-like properties and formatting methods all return that same label. Id,
 * PersistentId and CommunicationId all resolve to the provider's Id. The range check and the set
 * method report success but store nothing. The only state that can change after construction is
 * ResponseCodeInfo.
 */
using global::DeviceModel.LocalizationModel;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Runtime.DeviceModel.Utils;
using System;
using TextResources;

namespace HMI.Runtime.DeviceModel
{
    /// <summary>
    /// Objekt, das Zugriff auf einen DMTextProvider Eintrag bietet. 
    /// </summary>
    public class TextArgument : IArgument
    {
        private readonly Environment environment;
        /// <summary>
        /// Source of both the identifier and the localized label text, so every Id-like and
        /// value-like property goes through this object.
        /// </summary>
        private readonly TextProvider textProvider;
        /// <summary>
        /// Queried for the two-letter language code on each Value read, so a language switch shows
        /// up on the next read without rebuilding the argument.
        /// </summary>
        private readonly ITextResourceManager textResourceManager;

        /// <summary>
        /// Starts as null and changes only through the ResponseCodeInfo setter.
        /// </summary>
        private ResponseCodeInfo responseCodeInfo;

        /// <summary>
        /// Dependencies are checked in parameter order, so when several are null the exception
        /// names the first one, environment.
        /// </summary>
        public TextArgument(Environment environment, global::DeviceModel.LocalizationModel.TextProvider textProvider, ITextResourceManager textResourceManager)
        {
            this.environment = environment ?? throw new ArgumentNullException(nameof(environment));
            this.textProvider = textProvider ?? throw new ArgumentNullException(nameof(textProvider));
            this.textResourceManager = textResourceManager ?? throw new ArgumentNullException(nameof(textResourceManager));
        }

        public DataSource DataSource => throw new NotImplementedException();

        /// <summary>
        /// Bezeich/Identifikationsstring
        /// Die ID ist stets unique und machinenlesbar.
        /// </summary>
        public string Id => textProvider.Id;

        /// <summary>
        /// Die PersistentID ist der Persistenz Identifier (z.B. für Logging, Parameterfiles etc)
        /// Sollte sich zunächst immer von der Id unterscheiden, damit die ID zur Laufzeit geändert werden kann.
        /// Dies muss aber nicht (muss nicht!) immer der Fall sein.
        /// </summary>
        public string PersistentId => Id;

        public ITextResource Label => throw new NotImplementedException();

        /// <summary>
        /// Not cached: if the manager reports "de", this returns the provider's LABEL text for
        /// "de", and after a switch to "en" the next read returns the "en" text.
        /// </summary>
        public string Value { get => textProvider.GetText(TextType.LABEL, textResourceManager.TwoLetterISOLanguageName()); set => throw new NotImplementedException(); }

        public double RawValue { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        /// <summary>
        /// DeviceValue, DefaultValue and DisplayValue all read Value, so they always agree with
        /// each other and follow the current language.
        /// </summary>
        public string DeviceValue { get => Value; set => throw new NotImplementedException(); }

        public string DefaultValue { get => Value; set => throw new NotImplementedException(); }

        public string Unit { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        /// <summary>
        /// Same string as Id and PersistentId, so any lookup by communication id matches the
        /// provider entry's Id.
        /// </summary>
        public string CommunicationId { get => Id; set => throw new NotImplementedException(); }

        /// <summary>
        /// Reported as constant because the text depends only on the provider entry and the
        /// language, not on anything written to this argument.
        /// </summary>
        public bool IsConstant => true;

        public CommunicationFormat CommunicationFormat => throw new NotImplementedException();

        /// <summary>
        /// String format matches Value, which is always text taken from the provider.
        /// </summary>
        public ValueFormat ValueFormat => ValueFormat.String;

        public int ArraySize => throw new NotImplementedException();

        public ITextResource ErrorMessage => throw new NotImplementedException();

        public bool IsValid { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public bool IsVisible { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public bool IsReadable { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public ArgumentType ArgumentType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public string DisplayValue { get => Value; set => throw new NotImplementedException(); }

        public bool IsModified => throw new NotImplementedException();

        public string HelpId { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public ITextResource Comment => throw new NotImplementedException();

        public DateTime TimeStamp { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public bool IsLocked { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public string Range => throw new NotImplementedException();

        public string RangeMinAbsolute => throw new NotImplementedException();

        public string RangeMaxAbsolute => throw new NotImplementedException();

        public string[] RangeMin => throw new NotImplementedException();

        public string[] RangeMax => throw new NotImplementedException();

        public ItemClassification Classification => throw new NotImplementedException();

        public HMI.Core.AccessRole RequiredAccessRead => throw new NotImplementedException();

        public HMI.Core.AccessRole RequiredAccessWrite => throw new NotImplementedException();

        public string Edit => throw new NotImplementedException();

        public bool IsCommandType => throw new NotImplementedException();

        public string ClientId { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public string PresetValue => throw new NotImplementedException();

        public bool UseDisplayValueInsteadOfValue => throw new NotImplementedException();

        public int MaxTextLength => throw new NotImplementedException();

        /// <summary>
        /// Plain stored field, so a value assigned here is returned unchanged by later reads.
        /// </summary>
        public ResponseCodeInfo ResponseCodeInfo { get => responseCodeInfo; set => responseCodeInfo = value; }

        public bool IsWriteable { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public event EventHandler<ValueModifiedEventArgs> IsModifiedChanged;

        /// <summary>
        /// Accepts any input, including null or empty strings, since nothing here is ever written
        /// from outside.
        /// </summary>
        public bool CheckRange(string displayValue)
        {
            return true;
        }

        /// <summary>
        /// The argument is ignored, so any raw text yields the current localized label.
        /// </summary>
        public string GetDisplayFormatedText(string rawText)
        {
            return Value;
        }

        /// <summary>
        /// The argument is ignored here too, so the result is the same label that
        /// GetDisplayFormatedText returns.
        /// </summary>
        public string GetRawValueText(string displayText)
        {
            return Value;
        }

        /// <summary>
        /// Reports success without storing anything, so a following Value read still returns the
        /// provider's label.
        /// </summary>
        public bool SetResolvedValue(string value)
        {
            return true;
        }

        /// <summary>
        /// Does nothing because there is no stored value to restore, and Value always comes from
        /// the provider.
        /// </summary>
        public void ResetValue()
        {
        }
    }
}
