/*
 * Prism event without a payload, so subscribers take a plain Action.
 */
using Prism.Events;

namespace HMI.Core.Services.Events.NE107
{
	public class NE107ReadFailedEvent : PubSubEvent { }
}
