/*
 * Holds a pair of unsigned numbers, ObjNo and SubNo, set by the constructor and changeable
 * afterwards through their properties.
 */
namespace DeviceModel
{
	public class GdcObjectNumber : IGdcObjectNumber
	{
		private uint objectNumber;

		private uint subNumber;

		public uint ObjNo
		{
			get
			{
				return objectNumber;
			}
			set
			{
				objectNumber = value;
			}
		}

		public uint SubNo
		{
			get
			{
				return subNumber;
			}
			set
			{
				subNumber = value;
			}
		}

		public GdcObjectNumber(uint objNo, uint subNo)
		{
			ObjNo = objNo;
			SubNo = subNo;
		}
	}
}
