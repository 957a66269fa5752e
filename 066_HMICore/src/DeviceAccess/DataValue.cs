using System;

namespace HMI.Core.DeviceAccess
{
    /// <summary>
    /// Represents an argument value with its meta information.
    /// e.g. data type, actual value, unit.
    /// </summary>
    [Serializable]
    public class DataValue
    {
    #region Properties
    /// <summary>
    /// The argument value.
    /// </summary>
    public object Value { get; set; }
    /// <summary>
    /// The data type of the <see cref="DataValue.Value"/> property.
    /// </summary>
    public ArgumentDataType Type { get; set; }
    /// <summary>
    /// The communication format of the <see cref="DataValue.Value"/> property.
    /// </summary>
    public ValueFormat Format { get; set; }
    /// <summary>
    /// For array arguments, this property returns the size of the array.
    /// </summary>
    public int ArraySize { get; set; }
    /// <summary>
    /// The scaling factor of the <see cref="DataValue.Value"/> property.
    /// If no scaling factor exists, the property is set to is set to 1.
    /// </summary>
    public double ScalingFactor { get; set; }
    /// <summary>
    /// The unit of the <see cref="DataValue.Value"/>.
    /// </summary>
    public object Unit { get; set; }
    /// <summary>
    /// Specifies whether the <see cref="DataValue.Value"/> property is valid or not.
    /// </summary>
    public bool Valid { get; set; }
    #endregion

      /// <summary>
      /// Initializes a new instance of the <see cref="DataValue"/> class.
      /// </summary>
      /// <param name="value">The value.</param>
      public DataValue(object value)
      {
          Value = value;
          ScalingFactor = 1.0;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DataValue"/> class.
      /// </summary>
      /// <param name="value">The value.</param>
      /// <param name="format">The format.</param>
      /// <param name="arraySize">Size of the array.</param>
      public DataValue(object value, ValueFormat format, int arraySize)
      {
          Value = value;
          Format = format;
          // Neutral scaling of 1, as in the single-value constructor; Valid stays false here too.
          ScalingFactor = 1;
          ArraySize = arraySize;
      }

  }
}
