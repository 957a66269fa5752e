/*
 * Describes a unit whose text, offset and factor are read through Parameter references, so the
 * unit follows whatever values those parameters currently hold. The two codes and three references
 * are serialized under member numbers 1 to 5 for both the data-contract and protobuf serializers.
 * The UnitText, Offset and Factor getters fall back to empty, 0 and 1 when a reference is null.
 */
using System.Runtime.Serialization;

using DeviceModel.GenericDeviceModel;
using DeviceModel.ParameterModel.ScalarParameter;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class CustomUnitInfo : BasicModelItem, IUnitInfo
	{
		protected CustomUnitInfo()
		{
		}

		public CustomUnitInfo(string id, int classCode, int unitCode, Parameter<string> unitTextRef, Parameter<double> offsetRef, Parameter<double> factorRef)
			: base(id)
		{
			this.classCode = classCode;
			this.unitCode = unitCode;
			this.unitTextRef = unitTextRef;
			this.offsetRef = offsetRef;
			this.factorRef = factorRef;
		}

		[DataMember, ProtoMember(1)]
		private int classCode;
		public int UnitClassificationCode
		{
			get { return this.classCode; }
			set { this.classCode = value; }
		}

		[DataMember, ProtoMember(2)]
		private int unitCode;
		public int UnitCode
		{
			get { return this.unitCode; }
			set { this.unitCode = value; }
		}

		[DataMember, ProtoMember(3)]
		private Parameter<string> unitTextRef;
		public Parameter<string> UnitTextRef
		{
			get
			{
				return unitTextRef;
			}
			set
			{
				this.unitTextRef = value;
			}
		}

		[DataMember, ProtoMember(4)]
		private Parameter<double> offsetRef;
		public Parameter<double> OffsetRef
		{
			get { return this.offsetRef; }
			set { this.offsetRef = value; }
		}

		[DataMember, ProtoMember(5)]
		private Parameter<double> factorRef;
		public Parameter<double> FactorRef
		{
			get
			{
				return factorRef;
			}
			set
			{
				this.factorRef = value;
			}
		}

		public string UnitText
		{
			get
			{
				return unitTextRef == null ? string.Empty : unitTextRef.Value;
			}
		}

		public double Offset
		{
			get
			{
				return offsetRef == null ? 0.0 : offsetRef.Value;
			}
		}

		public double Factor
		{
			get
			{
				return factorRef == null ? 1.0 : factorRef.Value;
			}
		}

		public double ConvertFromBase(double value)
		{
			// Reads the parameter values directly, without the null fallbacks of Offset and
			// Factor, so both references must be set; with factor 1.8 and offset 32, 100 becomes
			// 212.
			return value * factorRef.Value + offsetRef.Value;
		}

		public double ConvertToBase(double value)
		{
			// Inverse of ConvertFromBase: 212 gives (212 - 32) / 1.8 = 100; a factor of 0 yields
			// infinity or NaN, since double division does not throw.
			return (value - offsetRef.Value) / factorRef.Value;
		}
	}
}
