/*
 * Pairs a base unit with the currently selected unit and converts numbers between them by way of
 * the base unit. Protobuf reaches the two units through private BasicModelItem-typed properties
 * with reference tracking. Data contracts write the interface fields and resolve concrete types
 * from the KnownType list. The ProtoInclude numbers identify the derived provider types in
 * protobuf output.
 */
using System.Runtime.Serialization;

using ProtoBuf;

using DeviceModel.GenericDeviceModel;

namespace DeviceModel.UnitModel
{
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	[KnownType(typeof(CustomUnitInfo))]
	[KnownType(typeof(UnitInfo))]
	[KnownType(typeof(MassFlowUnitProvider))]
	[KnownType(typeof(VolumeFlowUnitProvider))]
	[KnownType(typeof(TemperatureUnitProvider))]
	[ProtoInclude(11, typeof(MassFlowUnitProvider))]
	[ProtoInclude(12, typeof(VolumeFlowUnitProvider))]
	[ProtoInclude(13, typeof(TemperatureUnitProvider))]
	public class UnitProvider : BasicModelItem, IUnitProvider
	{
		protected UnitProvider()
		{
		}

		public UnitProvider(string id, IUnitInfo baseUnitInfo, IUnitInfo currentUnitInfo, ConversionType convType)
			: base(id)
		{
			this.baseUnitInfo = baseUnitInfo;
			this.currentUnitInfo = currentUnitInfo;
			this.convType = convType;
		}

		/// <summary>
		/// Casting to BasicModelItem lets protobuf share references; assigning an IUnitInfo that
		/// does not derive from BasicModelItem throws InvalidCastException here.
		/// </summary>
		[ProtoMember(1, AsReference = true)]
		private BasicModelItem BaseUnitInfoItem
		{
			get
			{
				return (BasicModelItem)BaseUnitInfo;
			}
			set
			{
				BaseUnitInfo = (IUnitInfo)value;
			}
		}

		[ProtoMember(2, AsReference = true)]
		private BasicModelItem CurrentUnitInfoItem
		{
			get
			{
				return (BasicModelItem) CurrentUnitInfo;
			}
			set
			{
				CurrentUnitInfo = (IUnitInfo) value;
			}
		}

		[DataMember]
		private IUnitInfo baseUnitInfo;
		public IUnitInfo BaseUnitInfo
		{
			get
			{
				return this.baseUnitInfo;
			}
			set
			{
				this.baseUnitInfo = value;
			}
		}

		[ProtoMember(3), DataMember]
		private ConversionType convType;
		public ConversionType ConversionType
		{
			get
			{
				return this.convType;
			}
			set
			{
				this.convType = value;
			}
		}

		[DataMember]
		private IUnitInfo currentUnitInfo;
		public IUnitInfo CurrentUnitInfo
		{
			get
			{
				return this.currentUnitInfo;
			}
			set
			{
				this.currentUnitInfo = value;
			}
		}

		/// <summary>
		/// Converts by going through the base unit. Equal references return the input unchanged;
		/// otherwise T must be double, because the unbox of (object)result throws for any other type,
		/// including float or int.
		/// </summary>
		public virtual T GetValue<T>(T value, IUnitInfo curUnitValue, IUnitInfo newUnitValue)
		{
			T result;
			double baseV;
			double curV;

			result = value;
			// This compares references, so two distinct instances describing the same unit still
			// go through the conversion below.
			if (curUnitValue == newUnitValue)
				return result;

			curV = (double)(object)result;
			// For example, going from factor 1000 to factor 1 (offsets 0), 2500 becomes base 2.5
			// and then 2.5.
			baseV = curUnitValue.ConvertToBase(curV);
			result = (T)(object)newUnitValue.ConvertFromBase(baseV);

			return result;
		}

		public T GetValue<T>(T value)
		{
			// Treats the input as a base-unit value and returns it in the current unit.
			return GetValue<T>(value, this.BaseUnitInfo, this.CurrentUnitInfo);
		}

		public event UnitChangedEvent UnitChanged;
	}
}
