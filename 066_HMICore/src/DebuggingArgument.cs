using System;
using System.Diagnostics;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.ResponseCode;
using TextResources;

namespace HMI.Core
{
  /// <summary>
  /// An experimental class used for debugging.
  /// </summary>
  /// <typeparam name="T">Native Value Type.</typeparam>
  [Serializable]
  public class DebuggingArgument<T>
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DebuggingArgument{T}" /> class.
    /// </summary>
    /// <param name="argument">The argument.</param>
    public DebuggingArgument(TypedArgument<T> argument)
    {
      // CopyProperties carries [Conditional("DEBUG")]. In builds without DEBUG the call is removed
      // and every property keeps its default: null, zero or false.
      this.CopyProperties(argument);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DebuggingArgument{T}" /> class.
    /// </summary>
    public DebuggingArgument()
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the argument identifier (generic).
    /// </summary>
    /// <value>The argument identifier (generic).</value>
    public string Id { get; private set; }

    /// <summary>
    /// Gets a reference to the argument name used for persistency and communication in UI protocol. (for example: root.events.event1)
    /// </summary>
    /// <value>the Endpoint Name of the argument.</value>
    public string PersistentId { get; private set; }

    /// <summary>
    /// Gets a reference to the argument name used for load filtering and persistency in the UI client only. (for example: plc1.events.event1)
    /// </summary>
    /// <value>the Client Name of the argument.</value>
    public string ClientId { get; private set; }

    /// <summary>
    /// Gets or sets the label.
    /// </summary>
    /// <value>The argument's label.</value>
    public ITextResource Label { get; private set; }

    /// <summary>
    /// Gets the actual value of the parameter. Getter and Setter both require type checker and value converter.
    /// Getter and Setter access the Properties call-by-value, that means a copy of the Value will be stored in the View Argument Property.
    /// If the value changed at the local Argument then the value has to be transfered to the View Argument Property
    /// (see the Label example to get more detail information)
    /// </summary>
    public T Value { get; private set; }

    /// <summary>
    /// Gets the raw value.
    /// </summary>
    /// <value>The raw value.</value>
    public string RawValue { get; private set; }

    /// <summary>
    /// Gets the default value of the parameter. Getter and Setter both require type checker and value converter.
    /// Getter and Setter access the Properties call-by-value, that means a copy of the Value will be stored in the View Argument Property.
    /// If the value changed at the local Argument then the value has to be transfered to the View Argument Property
    /// (see the Label example to get more detail information)
    /// </summary>
    public T DefaultValue { get; private set; }

    /// <summary>
    /// Gets the display value (in local language).
    /// </summary>
    /// <value>The display value (in local language).</value>
    public string DisplayValue { get; private set; }

    /// <summary>
    /// Gets the actual value of the parameter as a string and the string always contains a value.
    /// </summary>
    /// <value>The Value.</value>
    public string IArgument_Value { get; private set; }

    /// <summary>
    /// Gets the current device connection value or <see cref="Value" /> if not connected.
    /// </summary>
    /// <value>The current device connection value as string.</value>
    public string IArgument_DeviceValue { get; private set; }

    /// <summary>
    /// Gets the default value as a string and the string always contains a value.
    /// </summary>
    /// <value>The Default Value as string.</value>
    public string IArgument_DefaultValue { get; private set; }

    /// <summary>
    /// Gets the unit (shown to the user).
    /// </summary>
    /// <value>The unit (shown to the user).</value>
    public string Unit { get; private set; }

    /// <summary>
    /// Gets the (communication) endpoint name (internal name which does not have to be equal to the GUI name.
    /// </summary>
    /// <value>The (communication) endpoint name.</value>
    public string CommunicationId { get; private set; }

    /// <summary>
    /// Gets the communication format.
    /// </summary>
    /// <value>The communication format.</value>
    public CommunicationFormat CommunicationFormat { get; private set; }

    /// <summary>
    /// Gets the format of the argument.
    /// </summary>
    /// <value>The value format.</value>
    public ValueFormat ValueFormat { get; private set; }

    /// <summary>
    /// Gets the size of the array.
    /// </summary>
    /// <value>The size of the array.</value>
    public int ArraySize { get; private set; }

    /// <summary>
    /// Gets the error message in clear text.
    /// </summary>
    /// <value>The error message in clear text.</value>
    public ITextResource ErrorMessage { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the value is valid.
    /// </summary>
    /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// Rules for the validity are:
    /// * depends on 'CheckValidy' function of Data Range
    /// </remarks>
    public bool IsValid { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the argument is visible for operator or is the access restricted at this moment.
    /// </summary>
    /// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// Rules for visibility are:
    /// * does the logged in user has the permission to view this argument (based on PLC's access management definitions)
    /// * is the access type restricted by conditions, such as expert-mode has been enabled
    /// </remarks>
    public bool IsVisible { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the value can be read actually.
    /// </summary>
    /// <value><c>true</c> if this instance is readable; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// Rules for readability are:
    /// * does the Access allow to read
    /// * is the access type restricted by conditions, such as recipe-cycle-active
    /// </remarks>
    public bool IsReadable { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the value can be changed actually.
    /// </summary>
    /// <value><c>true</c> if this instance is writeable; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// Rules for writability are:
    /// * does the Access allow to write
    /// * is the access type restricted by conditions, such as recipe-cycle-active or expert-mode
    /// </remarks>
    public bool IsWriteable { get; private set; }

    /// <summary>
    /// Gets the type of the argument.
    /// </summary>
    /// <value>The type of the argument.</value>
    public ArgumentType ArgumentType { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the argument has been modified.
    /// </summary>
    /// <value><c>true</c> if this instance is modified; otherwise, <c>false</c>.</value>
    public bool IsModified { get; private set; }

    /// <summary>
    /// Gets a preselected help id.
    /// </summary>
    /// <value>The help id.</value>
    public string HelpId { get; private set; }

    /// <summary>
    /// Gets a custom comment.
    /// </summary>
    /// <value>The comment.</value>
    public ITextResource Comment { get; private set; }

    /// <summary>
    /// Gets an UTC timestamp of the non-user update.
    /// </summary>
    public DateTime TimeStamp { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the argument is lock.
    /// </summary>
    /// <value><c>true</c> if this instance is lock; otherwise, <c>false</c>.</value>
    public bool IsLocked { get; private set; }

    /// <summary>
    /// Gets the range of the argument, e.g. "min..max" for int and float or "text1|text2|text3|..." for enum or text..
    /// </summary>
    /// <value>The range.</value>
    public string IArgument_Range { get; private set; }

    /// <summary>
    /// Gets the inclusive minimal absolute value range.
    /// </summary>
    /// <value>The absolute minimal string.</value>
    public string IArgument_RangeMinAbsolute { get; private set; }

    /// <summary>
    /// Gets the inclusive maximal absolute value range.
    /// </summary>
    /// <value>The absolute maximal string.</value>
    public string IArgument_RangeMaxAbsolute { get; private set; }

    /// <summary>
    /// Gets the individual minimum value when this argument is part of a range (a range of ranges).
    /// </summary>
    /// <value>The individual minimum value when this argument is part of a range.</value>
    public string[] IArgument_RangeMin { get; private set; }

    /// <summary>
    /// Gets the individual maximum value when this argument is part of a range (a range of ranges).
    /// </summary>
    /// <value>The individual maximum value when this argument is part of a range.</value>
    public string[] IArgument_RangeMax { get; private set; }

    /// <summary>
    /// Gets the HM_PARCLS classification of this parameter.
    /// </summary>
    /// <value>The classification.</value>
    public ItemClassification Classification { get; private set; }

    /// <summary>
    /// Gets a required read access for the argument.
    /// </summary>
    /// <value>The required read access.</value>
    public AccessRole RequiredAccessRead { get; private set; }

    /// <summary>
    /// Gets a required write access for the argument.
    /// </summary>
    /// <value>The required write access.</value>
    public AccessRole RequiredAccessWrite { get; private set; }

    /// <summary>
    /// Gets the response code info with desription and severity.
    /// </summary>
    public ResponseCodeInfo ResponseCodeInfo { get; private set; }

    /// <summary>
    /// Gets a custom edit dialog key.
    /// </summary>
    /// <value>The edit.</value>
    public string Edit { get; private set; }

    /// <summary>
    /// Gets the max length of the emum-string.
    /// The max length is wished in some uses cases, for instance:
    /// - to calculate the column width for ParameterTable in operator screens
    /// - to initialize the input field to the maximum string length of all aenums length, so the used
    ///   input field can be small width and the screen doesn't need to be refreshed/recalculated at any time the value changed
    /// - to create a wizard screen by the recipe importer for dynamic created buffer-types parameters
    /// </summary>
    /// <value>The max length of all permissible enum values of the argument (maximum value of MaxTextLength's).</value>
    public int MaxTextLength { get; private set; }
    #endregion

    #region Public Methods

    /// <summary>
    /// Copies the properties.
    /// </summary>
    /// <param name="argument">The argument.</param>
    [Conditional("DEBUG")]
    public void CopyProperties(TypedArgument<T> argument)
    {
      // This copies all properties
      this.Id = argument.Id;
      // All values are read once here, so the snapshot does not follow later changes to the
      // argument.
      this.PersistentId = argument.PersistentId;
      this.ClientId = argument.ClientId;
      // Label, ErrorMessage and Comment copy references to the text resources, not the text
      // itself. Later changes to those objects still show through the snapshot.
      this.Label = argument.Label;
      this.Value = argument.Value;
      // Throws if RawValue is null, leaving the remaining properties unset.
      this.RawValue = argument.RawValue.ToString();
      this.DefaultValue = argument.DefaultValue;
      this.DisplayValue = argument.DisplayValue;
      // The IArgument_* properties come through the interface cast. They keep the string form next
      // to the typed members read from the class, so the two views can be compared.
      this.IArgument_Value = ((IArgument)argument).Value;
      this.IArgument_DeviceValue = ((IArgument)argument).DeviceValue;
      this.IArgument_DefaultValue = ((IArgument)argument).DefaultValue;
      this.Unit = argument.Unit;
      this.CommunicationId = argument.CommunicationId;
      this.CommunicationFormat = argument.CommunicationFormat;
      this.ValueFormat = argument.ValueFormat;
      this.ArraySize = argument.ArraySize;
      this.ErrorMessage = argument.ErrorMessage;
      this.IsValid = argument.IsValid;
      this.IsVisible = argument.IsVisible;
      this.IsReadable = argument.IsReadable;
      this.IsWriteable = argument.IsWriteable;
      this.ArgumentType = argument.ArgumentType;
      this.IsModified = argument.IsModified;
      // TimeStamp is read after the value fields. An update between reads can make it disagree
      // with the values captured above.
      this.TimeStamp = argument.TimeStamp;
      this.HelpId = argument.HelpId;
      this.Comment = argument.Comment;
      this.IsLocked = argument.IsLocked;
      this.IArgument_Range = ((IArgument)argument).Range;
      this.IArgument_RangeMinAbsolute = ((IArgument)argument).RangeMinAbsolute;
      this.IArgument_RangeMaxAbsolute = ((IArgument)argument).RangeMaxAbsolute;
      // RangeMin and RangeMax keep the same array references as the argument. Changes made to
      // those arrays later also show in the snapshot.
      this.IArgument_RangeMin = ((IArgument)argument).RangeMin;
      this.IArgument_RangeMax = ((IArgument)argument).RangeMax;
      this.Classification = argument.Classification;
      this.RequiredAccessRead = argument.RequiredAccessRead;
      this.RequiredAccessWrite = argument.RequiredAccessWrite;
      this.ResponseCodeInfo = argument.ResponseCodeInfo;
      this.Edit = argument.Edit;
      this.MaxTextLength = argument.MaxTextLength;
    }

    #endregion
  }
}
