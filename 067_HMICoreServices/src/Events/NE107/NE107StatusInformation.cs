using NE107.Lib.Payload;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NE107.Lib.Payload.Components;

namespace HMI.Core.Services.Events.NE107
{
	/// <summary>
	/// The object of this type is used for propagating information about the device status
	/// </summary>
	public class NE107StatusInformation
	{
		/// <summary>
		/// The Status info read from device
		/// </summary>
		public StatusInfo Info { get; }

		/// <summary>
		/// The Status Information data and other details which are required to display
		/// </summary>
		public StatusDetails Details { get; }

		/// <summary>
		/// Arguments are stored as given; neither is checked for null.
		/// </summary>
		public NE107StatusInformation(StatusInfo statusInfo, StatusDetails statusDetails)
		{
			Info = statusInfo;
			Details = statusDetails;
		}
	}
}
