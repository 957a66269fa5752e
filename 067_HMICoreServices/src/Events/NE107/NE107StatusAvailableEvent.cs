/*
 * Prism event delivering an NE107StatusInformation payload to its subscribers.
 */
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using NE107.Lib.Payload;
using Prism.Events;

namespace HMI.Core.Services.Events.NE107
{
	public class NE107StatusAvailableEvent : PubSubEvent<NE107StatusInformation> { }
}
