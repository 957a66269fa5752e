using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	/// <summary>
	/// Volume flow unit provider.
	/// </summary>
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class VolumeFlowUnitProvider
		: UnitProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VolumeFlowUnitProvider" /> class.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <param name="baseUnitInfo">The base unit information.</param>
		/// <param name="currentUnitInfo">The current unit information.</param>
		/// <param name="convType">Type of the conv.</param>
		public VolumeFlowUnitProvider(string id, IUnitInfo baseUnitInfo, IUnitInfo currentUnitInfo, ConversionType convType)
			: base(id, baseUnitInfo, currentUnitInfo, convType)
		{

		}

		/// <summary>
		/// Prevents a default instance of the <see cref="VolumeFlowUnitProvider" /> class from being created.
		/// </summary>
		protected VolumeFlowUnitProvider()
		{
		}

		/// <summary>
		/// Gets the converted value.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="value"></param>
		/// <param name="currentUnitValue"></param>
		/// <param name="newUnitValue"></param>
		/// <returns>Converted value depending on unit.</returns>
		public override T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue)
		{
			// Unboxing with (double) throws InvalidCastException unless T is double.
			object valueObj = (object)value;
			var valueOut = (double)valueObj;
			var valueIn = (double)valueObj;

			// Unit code 138 is scaled by a factor of 1000 and per hour; every other code is taken
			// as the base unit per second.
			if (currentUnitValue.UnitCode == 138)
			{
				valueIn = valueIn / 1000.0 / 3600.0;
			}

			// Example: 3,600,000 in code 138 gives 1 in the base unit, and 1 converted to code 138
			// gives 3,600,000.
			if (newUnitValue.UnitCode == 138)
			{
				valueOut = valueIn * 1000.0 * 3600.0;
			}
			else
			{
				valueOut = valueIn;
			}

			return (T)((object)valueOut);
		}
	}
}
