using DeviceModel.CommunicationModel.DataConverters.GDC;
using DeviceModel.CommunicationModel.DataConverters.HART;
using DeviceModel.CommunicationModel.DataConverters.Standard;
using ProtoBuf;

namespace DeviceModel.CommunicationModel.Interfaces
{
    /// <summary>
    /// ProtoInclude tags 1 to 14 name the concrete converter in serialized data. Changing or
    /// reusing a tag breaks reading data already stored, so a new converter needs a new, unused
    /// tag.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(BleFirmwareVersionConverter))]
    [ProtoInclude(2, typeof(GdcDateConverter))]
    [ProtoInclude(3, typeof(ASCIIConverter))]
    [ProtoInclude(4, typeof(DoubleConverter))]
    [ProtoInclude(5, typeof(FloatConverter))]
    [ProtoInclude(6, typeof(IntegerConverter))]
    [ProtoInclude(7, typeof(RAWConverter))]
    [ProtoInclude(8, typeof(UnsignedIntegerConverter))]
    [ProtoInclude(9, typeof(ByteConverter))]
    [ProtoInclude(10, typeof(UShortConverter))]
    [ProtoInclude(11, typeof(ShortConverter))]
    [ProtoInclude(12, typeof(GdcIdentVersionConverter))]
    [ProtoInclude(13, typeof(PackedASCIIConverter))]
    [ProtoInclude(14, typeof(HartDateConverter))]
    public interface IValueConverter<T>
    {
        /// <summary>
        /// Tries to convert the value into a byte array.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="result">The byte-array result.</param>
        /// <returns>is the conversion successful?</returns>
        bool ConvertValue(T value, out byte[] result);

        /// <summary>
        /// Tries to convert the value into the support type.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="result">The T result.</param>
        /// <returns>is the conversion successful?</returns>
        bool ConvertValue(byte[] value, out T result);

        /// <summary>
        /// Number of bytes the converter handles.
        /// </summary>
        int ByteCount { get; }
    }
}
