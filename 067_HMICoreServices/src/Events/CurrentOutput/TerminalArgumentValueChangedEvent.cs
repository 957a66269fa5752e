/*
 * Prism pub-sub event whose subscribers receive the changed terminal argument.
 */
using Prism.Events;


namespace HMI.Core.Services.Events.CurrentOutput
{
    public class TerminalArgumentValueChangedEvent : PubSubEvent<IArgument>
    {
    }
}
