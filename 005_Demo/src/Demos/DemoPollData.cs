/*
 * Replays a fixed set of byte arrays as poll answers, one per read, going back to the first after
 * the last.
 */
namespace Demo.Demos
{
	public class DemoPollData
	{
		private byte[][] _data;
		private int _responseCounter;

		private DemoPollData()
		{
		}

		private byte[][] Data
		{
			get => _data;
			set => _data = value;
		}

		private int ResponseCounter
		{
			get => _responseCounter;
			set => _responseCounter = value;
		}

		public byte[] Response
		{
			get
			{
				var last = Data[ResponseCounter];
				// With three arrays, reads return indices 0, 1, 2, 0, and so on.
				ResponseCounter = (ResponseCounter + 1) % Data.Length;
				return last;
			}
		}

		public static DemoPollData Create(params byte[][] data)
		{
			return new DemoPollData { Data = data, ResponseCounter = 0 };
		}
	}
}
