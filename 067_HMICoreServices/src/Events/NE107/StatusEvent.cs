using TextResources;

namespace HMI.Core.Services.Events.NE107
{
	/// <summary>
	/// One entry of a status group, pairing an event ID with its message text.
	/// </summary>
	public class StatusEvent
	{
		/// <summary>
		///     ID to the NE107 event
		/// </summary>
		public int EventId { get; set; }

		/// <summary>
		/// ITextResource for getting the description text message for the given event
		/// </summary>
		public ITextResource Message { get; set; }
	}
}
