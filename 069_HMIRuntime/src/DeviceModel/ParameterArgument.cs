/*
 * Adapts one device-model parameter to the HMI argument interface. The constructors check their
 * dependencies, subscribe to the parameter's change event, translate its access levels and
 * register localized label and help texts. They also derive the value format, argument type and
 * maximum text length from the parameter's generic format info. Most getters read the parameter
 * live rather than caching: value, display text, ranges, validity and lock state. Setters of
 * display-only properties are ignored, while value writes go through SetParameterValue. Parameter
 * changes return through onItemChanged, which reports this argument to the environment as updated
 * from an external source.
 */
namespace HMI.Runtime.DeviceModel
{
    using global::DeviceModel;
    using global::DeviceModel.CommunicationModel.Interfaces;
    using global::DeviceModel.GenericDeviceModel;
    using global::DeviceModel.GenericDeviceModel.Interfaces;
    using global::DeviceModel.LocalizationModel;
    using global::DeviceModel.MenuModel;
    using global::DeviceModel.ParameterModel.Interfaces;
    using global::DeviceModel.ParameterModel.ScalarParameter;
    using global::DeviceModel.UnitModel;
    using global::HMI.Base.Communication;
    using global::HMI.Core;
    using global::HMI.Core.DeviceAccess;
    using global::HMI.Runtime.DeviceModel.Services;
    using global::HMI.Runtime.DeviceModel.Utils;
    using LogLibrary;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using TextResources;
    using TextResources.ResourceManager;
    using ItemClassification = global::HMI.Core.ItemClassification;

    /// <summary>
    /// Implements a service interface argument by a new device model interface parameter.
    /// </summary>
    internal class ParameterArgument : IArgument
    {
        #region Fields

        private readonly IParameter parameter;
        private readonly ITextResourceManager textResourceManager;
        /// <summary>
        /// Stays null when the five-argument constructor is used; IsValid then depends on the
        /// parameter alone.
        /// </summary>
        private readonly MenuEndpoint endPoint;
        /// <summary>
        /// Label and comment start as empty-text resources and are replaced with registered
        /// localized resources only when the parameter exposes a text provider.
        /// </summary>
        private readonly ITextResource label;
        private readonly ITextResource comment;
        private readonly ITextResource errorMessage;
        private readonly ILogger logger;
        private readonly IRuntimeSettings settings;
        /// <summary>
        /// Receives the data-model-updated notifications raised from onItemChanged.
        /// </summary>
        private readonly Environment environment;
        private string defaultValue;

        private string id;

        private string communicationId;

        private CommunicationFormat communicationFormat;

        private ValueFormat valueFormat;

        private int arraySize;

        private ArgumentType argumentType;

        private bool isModified;

        private string helpId;

        private DateTime timeStamp;

        private ItemClassification classification;

        private bool isReadable;

        /// <summary>
        /// Both required roles stay at User unless the constructor's translation of the parameter's
        /// levels yields something else.
        /// </summary>
        private AccessRole requiredAccessRead = AccessRole.User;

        private AccessRole requiredAccessWrite = AccessRole.User;

        private string edit;

        private int maxTextLength;

        private ResponseCodeInfo responseCodeInfo;

        private bool isWriteable = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Chains to the other constructor first, so the CommunicationId and Id taken from the
        /// parameter are overwritten with the endpoint's id. endPoint must be non-null, because its
        /// Id is read directly. The label and help closures read this.Id at call time, so after
        /// this override they query the text provider with the endpoint id.
        /// </summary>
        public ParameterArgument(Environment environment, MenuEndpoint endPoint, IParameter parameter, ITextResourceManager manager, IRuntimeSettings settings, ILogger logger)
            : this(environment, parameter, manager, settings, logger)
        {
            this.endPoint = endPoint;
            this.CommunicationId = endPoint.Id;
            this.Id = CommunicationId;
        }

        /// <summary>
        /// Each null dependency raises ArgumentNullException, checked in the order environment,
        /// parameter, manager, settings, logger. The empty label and comment resources are created
        /// before these checks.
        /// </summary>
        public ParameterArgument(Environment environment, IParameter parameter, ITextResourceManager manager, IRuntimeSettings settings, ILogger logger)
        {
            this.label = new DelegateTextResource(() => "");
            this.comment = new DelegateTextResource(() => "");
            this.errorMessage = new DelegateTextResource(() => "");
            this.isReadable = true;
            this.isWriteable = true;
            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }
            this.environment = environment;
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }
            this.parameter = parameter;
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }
            this.textResourceManager = manager;
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            this.settings = settings;
            if (logger == null)
            {
                throw new ArgumentNullException("logger");
            }
            this.logger = logger;
            // Subscribing here ties change notifications for this argument to the parameter for as
            // long as the handler stays attached.
            this.Parameter.ItemChanged += onItemChanged;
            this.RequiredAccessWrite = translateAccessLevel(parameter.RequiredAccessWrite);
            this.CommunicationId = parameter.Id;
            // The parameter must be a DeviceModelItem at this point: the as-cast yields null for
            // any other type, and reading Classification from null throws.
            this.Classification = (ItemClassification)(parameter as DeviceModelItem).Classification;
            this.Id = CommunicationId;
            this.CommunicationFormat = default;
            this.RequiredAccessRead = translateAccessLevel(parameter.RequiredAccessRead);
            var deviceModelItem = parameter as DeviceModelItem;
            if (deviceModelItem is not null)
            {
                if (deviceModelItem.TextProvider is not null)
                {
                    // The delegates resolve text on every read, using the manager's current
                    // two-letter language and the current Id. A language switch therefore takes
                    // effect without registering the resources again.
                    label = textResourceManager.RegisterTextResource(new DelegateTextResource(() => deviceModelItem.TextProvider.GetText(TextType.LABEL, manager.TwoLetterISOLanguageName(), this.Id)), false);
                    comment = textResourceManager.RegisterTextResource(new DelegateTextResource(() => deviceModelItem.TextProvider.GetText(TextType.HELP, manager.TwoLetterISOLanguageName(), this.Id)), false);
                }
            }
            this.errorMessage = null;
            this.ArraySize = -1;
            try
            {
                // A failing default-value lookup is not fatal: DefaultValue becomes null and a
                // warning is logged instead.
                this.DefaultValue = parameter.GetDefaultValue();
            }
            catch (Exception)
            {
                this.DefaultValue = null;
                logger.Warn("DefaultValue for Parameter:" + parameter.Id + " cannot be retrieved, it has been set to null.", "constructor", 80);
            }
            // Without format info the constructor returns early, so ValueFormat, ArgumentType and
            // MaxTextLength keep their default values.
            if (parameter.GenericFormatInfo is null)
            {
                logger.Warn("No FormatInfo assigned to Parameter:" + parameter.Id + " some values cannot be initialized.", "constructor", 85);
                return;
            }
            var formatInfo = parameter.GenericFormatInfo;
            // Only the four listed display styles map to a known format; any other style yields
            // Unknown.
            this.ValueFormat = formatInfo.DisplayStyle switch
            {
                DisplayStyle.FloatingPoint => ValueFormat.FloatingPoint,
                DisplayStyle.Hexadecimal => ValueFormat.HexString,
                DisplayStyle.Integer => ValueFormat.Int,
                DisplayStyle.Exponential => ValueFormat.FloatingPoint,
                _ => ValueFormat.Unknown
            };
            // Formatted strings and value lists are edited as text. Every other format type,
            // including DateSelection, is treated as numeric.
            this.ArgumentType = formatInfo.FormatType switch
            {
                FormatType.FormattedString or FormatType.ValueList => ArgumentType.Textbox,
                _ => ArgumentType.Numeric,
            };
            // The format's digit count is reused as the maximum text length, for example Digits 8
            // gives MaxTextLength 8.
            this.MaxTextLength = formatInfo.Digits;
        }

        #endregion Constructors

        #region Properties

        internal IParameter Parameter => this.parameter;
        public DataSource DataSource => DataSource.Default;
        public string Id { get => id; protected set => id = value; }

        public string PersistentId => Id;

        public ITextResource Label => label;
        public ITextResource Comment => comment;

        public ITextResource ErrorMessage => errorMessage;

        public string DefaultValue { get => defaultValue; set => defaultValue = value; }

        /// <summary>
        /// Returns the unit text only when the unit implements IUnitProvider and has current unit
        /// info, and the empty string otherwise. The setter has no effect.
        /// </summary>
        public string Unit
        {
            get
            {
                if (Parameter.Unit is IUnitProvider && Parameter.Unit.CurrentUnitInfo is not null)
                {
                    return Parameter.Unit.CurrentUnitInfo.UnitText;
                }
                return "";
            }

            set
            {
            }
        }

        public string CommunicationId { get => communicationId; set => communicationId = value; }
        /// <summary>
        /// A parameter with no communication object counts as constant; otherwise the communication
        /// object decides.
        /// </summary>
        public bool IsConstant
        {
            get
            {
                var commObj = Parameter.CommunicationObject;
                if (commObj is null)
                {
                    return true;
                }
                return commObj.IsConstant;
            }
        }

        public CommunicationFormat CommunicationFormat { get => communicationFormat; protected set => communicationFormat = value; }

        public ValueFormat ValueFormat { get => valueFormat; protected set => valueFormat = value; }

        public int ArraySize { get => arraySize; protected set => arraySize = value; }

        public ArgumentType ArgumentType { get => argumentType; set => argumentType = value; }

        public event EventHandler<ValueModifiedEventArgs> IsModifiedChanged;

        public bool IsModified { get => isModified; set => isModified = value; }

        public string HelpId { get => helpId; set => helpId = value; }

        public DateTime TimeStamp { get => timeStamp; set => timeStamp = value; }

        public ItemClassification Classification { get => classification; protected set => classification = value; }

        public bool IsCommandType => throw new NotSupportedException();

        public string ClientId
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public bool IsReadable { get => isReadable; set => isReadable = value; }
        public AccessRole RequiredAccessRead { get => requiredAccessRead; private set => requiredAccessRead = value; }
        public AccessRole RequiredAccessWrite { get => requiredAccessWrite; private set => requiredAccessWrite = value; }

        public string Edit { get => edit; private set => edit = value; }

        public bool IsLocked
        {
            get => Parameter.IsReadOnly;
            set
            {
            }
        }

        /// <summary>
        /// An invalid endpoint overrides the parameter's own validity. The setter is ignored.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (endPoint is not null && !endPoint.Valid)
                {
                    return false;
                }
                return Parameter.Valid;
            }
            set
            {
            }
        }

        /// <summary>
        /// Visibility mirrors IsValid, and since IsValid ignores writes, setting IsVisible changes
        /// nothing.
        /// </summary>
        public bool IsVisible
        {
            get => IsValid;
            set => IsValid = value;
        }

        /// <summary>
        /// Formatted strings, value lists and date selections use the parameter's own
        /// FormattedValue. All other types go through ParameterFormatter with the configured number
        /// of floating-point decimals. If formatting throws, the error is logged and the raw
        /// GetValue text is returned.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                try
                {
                    var formatInfo = Parameter.GenericFormatInfo;
                    if (formatInfo is not null && (formatInfo.FormatType is FormatType.FormattedString or FormatType.ValueList
                        || Parameter.GenericFormatInfo is not null && Parameter.GenericFormatInfo.FormatType is FormatType.DateSelection))
                    {
                        return Parameter.FormattedValue;
                    }
                    return ParameterFormatter.FormatParameterValue(Parameter, this.settings.FloatingPointDecimals);
                }
                catch (Exception exception)
                {
                    logger.Error("Failure while converting value to display value: IDModelItem: " + Parameter.Id + "Value: " + Parameter.GetValue(), exception, "DisplayValue", 248);
                    return Parameter.GetValue();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads the parameter's converted value and falls back to the raw GetValue text, logging
        /// the error, if the conversion throws. Writes pass straight to SetParameterValue.
        /// </summary>
        public string Value
        {
            get
            {
                try
                {
                    return Parameter.ConvertedValue;
                }
                catch (Exception exception)
                {
                    logger.Error("Failure while converting value to respective value: IDModelItem: " + Parameter.Id + "Value: " + Parameter.GetValue(), exception, "ConValue", 269);
                    return Parameter.GetValue();
                }
            }
            set => Parameter.SetParameterValue(value);
        }

        /// <summary>
        /// Writes only when the new text differs from the current Value, which avoids a redundant
        /// SetParameterValue call.
        /// </summary>
        public string DeviceValue
        {
            get => Value;
            set
            {
                if (Value != value)
                {
                    Value = value;
                }
            }
        }

        /// <summary>
        /// Requires GenericFormatInfo to be non-null. String-typed formatted strings and date
        /// selections are refused with a logged error, and every other format writes the value. The
        /// method returns true in both cases, so callers cannot tell from the result whether the
        /// value was set.
        /// </summary>
        public bool SetResolvedValue(string resolvedValue)
        {
            switch (Parameter.GenericFormatInfo.FormatType)
            {
                case FormatType.FormattedString when Parameter.GenericType == typeof(string):
                case FormatType.DateSelection:
                    {
                        logger.Error("Invalid call of 'SetResolvedValue' for Parameter of Type Text/Time/Date. Value was not set. The 'value' parameter is protoytype specific.", null, "SetResolvedValue", 297);
                        break;
                    }
                default:
                    Parameter.SetParameterValue(resolvedValue);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Joins the ranges with commas, writing a single-value range as one value and any other as
        /// min..max. For example, [("1","1"), ("5","10")] gives "1,5..10", and no ranges give the
        /// empty string.
        /// </summary>
        private string resolveRanges(IEnumerable<(string min, string max)> ranges)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach ((string min, string max) in ranges)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(",");
                }
                if (min == max)
                {
                    stringBuilder.Append(min);
                }
                else
                {
                    stringBuilder.Append($"{min}..{max}");
                }
            }
            return stringBuilder.ToString();
        }

        public string Range
        {
            get
            {
                // The ranges are fetched from the parameter on every read, so the text follows
                // changes to the valid ranges.
                var ranges = Parameter.GetValidRanges();
                return resolveRanges(ranges);
            }
            set
            {
            }
        }

        public string RangeMinAbsolute
        {
            // Takes the lower bound of the first range, not the smallest across all ranges, and
            // yields null when there are none.
            get => RangeMin.FirstOrDefault<string>();
            set
            {
            }
        }

        public string RangeMaxAbsolute
        {
            // Likewise takes the upper bound of the first range, or null when there are none.
            get => RangeMax.FirstOrDefault<string>();
            set
            {
            }
        }

        public string[] RangeMin
        {
            // Each read queries GetValidRanges again and projects the lower bounds in range order.
            get => Parameter.GetValidRanges().Select(v => v.Item1).ToArray();
            set
            {
            }
        }

        public string[] RangeMax
        {
            // Projects the upper bounds in the same order, so index i pairs with RangeMin[i].
            get => Parameter.GetValidRanges().Select(v => v.Item2).ToArray();
            set
            {
            }
        }

        public double RawValue
        {
            // Parses Value with the invariant culture, so "1.5" gives 1.5 whatever the UI culture.
            // Non-numeric text throws FormatException, and a null Value yields 0.
            get => Convert.ToDouble(Value, CultureInfo.InvariantCulture);
            // Formats with the invariant culture, so 2.5 is written as "2.5" and never "2,5".
            set => Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public string GetDisplayFormatedText(string value)
            => throw new NotSupportedException();

        public string GetRawValueText(string value) => throw new NotSupportedException();

        /// <summary>
        /// Returns true for every input without consulting Range.
        /// </summary>
        public bool CheckRange(string value) => true;

        public string PresetValue
        {
            get
            {
                try
                {
                    // Prefers the last synchronized value when one is available and otherwise uses
                    // the default. If retrieval throws, the error is logged and the current raw
                    // value is returned.
                    return Parameter.LastSynchronizedValueAvailable ? Parameter.GetLastSynchronizedValue() : Parameter.GetDefaultValue();
                }
                catch (Exception exception)
                {
                    logger.Error("Failure while retrieving PresetValue: IDModelItem: " + Parameter.Id + "Value: " + Parameter.GetValue(), exception, "PresetValue", 415);
                    return Parameter.GetValue();
                }
            }
        }

        public bool UseDisplayValueInsteadOfValue => false;

        public int MaxTextLength { get => maxTextLength; set => maxTextLength = value; }

        public ResponseCodeInfo ResponseCodeInfo { get => responseCodeInfo; set => responseCodeInfo = value; }

        public bool IsWriteable { get => isWriteable; set => isWriteable = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Unknown access levels are logged and fall back to User rather than throwing.
        /// </summary>
        private AccessRole translateAccessLevel(global::DeviceModel.GenericDeviceModel.AccessLevel accessLevel)
        {
            // Maps each of the five known device access levels to the matching HMI role.
            switch (accessLevel)
            {
                case global::DeviceModel.GenericDeviceModel.AccessLevel.USER:
                    return AccessRole.User;

                case global::DeviceModel.GenericDeviceModel.AccessLevel.OPERATOR:
                    return AccessRole.Operator;

                case global::DeviceModel.GenericDeviceModel.AccessLevel.EXPERT:
                    return AccessRole.Expert;

                case global::DeviceModel.GenericDeviceModel.AccessLevel.SERVICE:
                    return AccessRole.Service;

                case global::DeviceModel.GenericDeviceModel.AccessLevel.FACTORY:
                    return AccessRole.Factory;

                default:
                    logger.Error("Unkown Device Permission 'DeviceModel.GenericDeviceModel.AccessLevel'", null, "translateAccessLevel", 439);
                    return AccessRole.User;
            }
        }

        /// <summary>
        /// Forwards the change to the environment unless the only changed attribute is
        /// PartialDataModelUpdate. A change set that includes it alongside other attributes is
        /// still forwarded.
        /// </summary>
        private void onItemChanged(object sender, ItemChangedEventArgs e)
        {
            if (e.ChangedAttributes.Count() == 1
                && e.ChangedAttributes.Any((string attContent) => attContent == ItemChangedEventArgs.AttChanged.PartialDataModelUpdate.ToString()))
            {
                return;
            }
            // The environment takes an array, so this argument is wrapped as its single element
            // and sent with the manager's current language.
            IArgument[] arguments = new IArgument[1]
            {
                (this)
            };
            environment.RaiseDataModelUpdatedFromExternalSource(arguments, textResourceManager.CurrentLanguage);
        }
        #endregion Methods

        /// <summary>
        /// Uses the same preference as PresetValue: the last synchronized value when available,
        /// otherwise the default.
        /// </summary>
        public void ResetValue()
        {
            Parameter.ResetValue(Parameter.LastSynchronizedValueAvailable ? ValueSource.LastSynchronizedValue : ValueSource.DefaultValue);
        }
    }
}
