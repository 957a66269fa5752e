/*
 * Describes a unit whose codes, text, offset and factor are stored as plain values under member
 * numbers 1 to 5 for both serializers. It provides a linear conversion to and from a base unit.
 */
using System.Runtime.Serialization;

using DeviceModel.GenericDeviceModel;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class UnitInfo : BasicModelItem, IUnitInfo
	{
		protected UnitInfo()
		{
		}

		public UnitInfo(string id, int classCode, int unitCode, string unitText, double offset, double factor)
			: base(id)
		{
			this.classCode = classCode;
			this.unitCode = unitCode;
			this.unitText = unitText;
			this.offset = offset;
			this.factor = factor;
		}

		[DataMember, ProtoMember(1)]
		private int classCode;
		public int UnitClassificationCode
		{
			get { return this.classCode; }
			set 
			{ 
				this.classCode = value; 
			}
		}

		[DataMember, ProtoMember(2)]
		private int unitCode;
		public int UnitCode
		{
			get { return this.unitCode; }
			set
			{
				this.unitCode = value;
			}
		}

		[DataMember, ProtoMember(3)]
		private string unitText;
		public string UnitText
		{
			get
			{
				return unitText;
			}
			set
			{
				this.unitText = value;
			}
		}

		[DataMember, ProtoMember(4)]
		private double offset;
		public double Offset
		{
			get { return this.offset; }
			set { this.offset = value; }
		}

		[DataMember, ProtoMember(5)]
		private double factor;
		public double Factor
		{
			get
			{
				return factor;
			}
			set
			{
				this.factor = value;
			}
		}

		public double ConvertFromBase(double value)
		{
			// Linear mapping from the base unit; with factor 1000 and offset 0, 2.5 becomes 2500.
			return value * factor + offset; 
		}

		public double ConvertToBase(double value)
		{
			// Undoes ConvertFromBase, so 2500 returns to 2.5; a factor of 0 gives infinity or NaN
			// instead of an exception.
			return (value - offset) / factor;
		}
	}
}
