using NE107.Lib.Utils;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using TextResources;

namespace HMI.Core.Services.Events.NE107
{
	public class StatusDetails
	{
		/// <summary>
		///		Group ID of the group of events
		/// </summary>
		public int GroupId { get; set; } = -1;

		/// <summary>
		/// Title (ITextResource) for the group of events
		/// </summary>
		public ITextResource GroupTitle { get; set; }

		/// <summary>
		/// Description (ITextResource) for the group of events
		/// </summary>
		public ITextResource GroupDescription { get; set; }

		/// <summary>
		/// Category (e.g. Information, Message,  Error) of the group
		/// </summary>
		public NE107DeviceStatus GroupCategory { get; set; }

		/// <summary>
		/// Events associated with the group
		/// </summary>
		public List<StatusEvent> GroupEvents { get; set; } = new List<StatusEvent>();

		/// <summary>
		///   Determines if the given event is to be shown on the information page of device manager flyout
		/// </summary>
		/// <returns>Bool to Indicate whether this event should be shown on the Information page</returns>
		public bool IsInformationStatus()
		{
			// Ungrouped details always count as information regardless of GroupCategory.
			return GroupId == -1 || GroupCategory == NE107DeviceStatus.Information;
		}
	}
}
