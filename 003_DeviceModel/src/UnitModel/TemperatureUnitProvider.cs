using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	/// <summary>
	/// Unit provider class for temperature values.
	/// To convert between Celsius and Kelvin.
	/// </summary>
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class TemperatureUnitProvider
		: UnitProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TemperatureUnitProvider" /> class.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <param name="baseUnitInfo">The base unit information.</param>
		/// <param name="currentUnitInfo">The current unit information.</param>
		/// <param name="convType">Type of the conv.</param>
		public TemperatureUnitProvider(string id, IUnitInfo baseUnitInfo, IUnitInfo currentUnitInfo, ConversionType convType)
			: base(id, baseUnitInfo, currentUnitInfo, convType)
		{

		}

		/// <summary>
		/// Prevents a default instance of the <see cref="TemperatureUnitProvider" /> class from being created.
		/// </summary>
		protected TemperatureUnitProvider()
		{
		}

		/// <summary>
		/// Gets the converted value.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="value"></param>
		/// <param name="currentUnitValue"></param>
		/// <param name="newUnitValue"></param>
		/// <returns>
		/// Converted value.
		/// </returns>
		public override T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue)
		{
			// Unboxing with (double) throws InvalidCastException unless T is double.
			object valueObj = (object)value;
			var valueOut = (double)valueObj;
			var valueIn = (double)valueObj;

			// This is reference equality, so two separate instances for the same unit still go
			// through the conversion, which for matching codes returns the same number.
			if (currentUnitValue == newUnitValue)
			{
				return value;
			}

			// Unit code 32 is treated as Celsius and every other code as Kelvin; the input is
			// first brought to Kelvin.
			switch (currentUnitValue.UnitCode)
			{
				case 32:
					valueIn += 273.15;
					break;
				default:
					break;
			}

			// Example: 25 in code 32 gives 298.15 in Kelvin, and converting to code 32 returns 25
			// again.
			switch (newUnitValue.UnitCode)
			{
				case 32:
					valueOut = valueIn - 273.15;
					break;
				default:
					valueOut = valueIn;
					break;
			}

			return (T)((object)valueOut);
		}
	}
}
