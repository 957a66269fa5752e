using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	/// <summary>
	/// Mass flow unit provider.
	/// </summary>
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class MassFlowUnitProvider
		: UnitProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MassFlowUnitProvider" /> class.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <param name="baseUnitInfo">The base unit information.</param>
		/// <param name="currentUnitInfo">The current unit information.</param>
		/// <param name="convType">Type of the conv.</param>
		public MassFlowUnitProvider(string id, IUnitInfo baseUnitInfo, IUnitInfo currentUnitInfo, ConversionType convType)
			: base(id, baseUnitInfo, currentUnitInfo, convType)
		{

		}

		/// <summary>
		/// Prevents a default instance of the <see cref="MassFlowUnitProvider" /> class from being created.
		/// </summary>
		protected MassFlowUnitProvider()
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
			object valueObj = value;
			var valueOut = (double)valueObj;

			var valueIn = (double)valueObj;

			// Unit code 75 is treated as a per-hour rate and every other code as per-second, so
			// values are first normalised to per-second.
			if (currentUnitValue.UnitCode == 75)
			{
				valueIn /= 3600.0;
			}

			// Example: 7200 in code 75 gives 2 per second, converted back to code 75 gives 7200;
			// any other target keeps 2.
			if (newUnitValue.UnitCode == 75)
			{
				valueOut = valueIn * 3600.0;
			}
			else
			{
				valueOut = valueIn;
			}

			return (T)((object)valueOut);
		}
	}
}
