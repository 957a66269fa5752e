/*
 * Describes an argument as used across device access and the HMI: identity, localizable label,
 * value in several forms, formatting, range limits, access roles, state flags, and conversions
 * between display and raw text. IArgumentWithResourceManager adds a text resource manager, and
 * IComboTypedArgument adds a strongly typed value and the list of combo choices.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using HMI.Core.DeviceAccess;
using HMI.Base.Communication;
using TextResources;

namespace HMI.Core
{
    public interface IArgument
    {
        event EventHandler<ValueModifiedEventArgs> IsModifiedChanged;

        DataSource DataSource { get; }

        string Id { get; }

        string PersistentId { get; }

        ITextResource Label { get; }

        /// <summary>
        /// Value, RawValue, DeviceValue, DefaultValue and DisplayValue are separate settable forms,
        /// and RawValue is the only numeric one.
        /// </summary>
        string Value { get; set; }

        double RawValue { get; set; }

        string DeviceValue { get; set; }

        string DefaultValue { get; set; }

        string Unit { get; set; }

        string CommunicationId { get; set; }

        bool IsConstant { get; }

        CommunicationFormat CommunicationFormat { get; }

        ValueFormat ValueFormat { get; }

        int ArraySize { get; }

        ITextResource ErrorMessage { get; }

        bool IsValid { get; set; }

        bool IsVisible { get; set; }

        bool IsReadable { get; set; }

        bool IsWriteable { get; set; }

        ArgumentType ArgumentType { get; set; }

        string DisplayValue { get; set; }

        bool IsModified { get; }

        string HelpId { get; set; }

        ITextResource Comment { get; }

        DateTime TimeStamp { get; set; }

        bool IsLocked { get; set; }

        string Range { get; }

        string RangeMinAbsolute { get; }

        string RangeMaxAbsolute { get; }

        string[] RangeMin { get; }

        string[] RangeMax { get; }

        ItemClassification Classification { get; }

        AccessRole RequiredAccessRead { get; }

        AccessRole RequiredAccessWrite { get; }

        bool SetResolvedValue(string value);

        /// <summary>
        /// Redeclares object.ToString so it is part of the interface contract.
        /// </summary>
        string ToString();

        string Edit{ get; }

        bool IsCommandType { get; }

        string ClientId { get; set; }

        ResponseCodeInfo ResponseCodeInfo { get; set; }

        /// <summary>
        /// GetDisplayFormatedText and GetRawValueText convert in opposite directions between raw
        /// and display text, and CheckRange tests a display value.
        /// </summary>
        string GetDisplayFormatedText(string rawText);

        string GetRawValueText(string displayText);

        bool CheckRange(string displayValue);

        string PresetValue { get; }

        bool UseDisplayValueInsteadOfValue { get; }

        int MaxTextLength { get; }

        void ResetValue();
    }

    /// <summary>
    /// Argument that also exposes an ITextResourceManager.
    /// </summary>
    public interface IArgumentWithResourceManager : IArgument
    {
        ITextResourceManager TextResourceManager { get; }
    }

    /// <summary>
    /// Typed version of IArgument with additional strongly typed read/write 'Value'
    /// </summary>
    /// <typeparam name="T">The type of the value managed by this argument (e.g. int)</typeparam>
    /// <typeparam name="TComboMember">The type of the items used by the auto combo (e.g. int)</typeparam>
    public interface IComboTypedArgument<T, TComboMember> : IArgument
    {
        /// <summary>
        /// Hides the string Value of IArgument, so the Value a caller gets depends on the static
        /// type of the reference.
        /// </summary>
        T Value { get; set; }

        TComboMember ValueAsCombo { get; set; }

        IEnumerable<TComboMember> AllValues { get; }
    }
}
