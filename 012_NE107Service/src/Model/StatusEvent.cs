/*
 * Adapts a payload Event to the IEvent contract by forwarding every property to the wrapped
 * instance instead of holding copies. Setting Enabled or IsChecked writes through to that Event,
 * so any other holder of the same Event sees the change.
 */
using NE107.Lib.Payload.Components;
using NE107.Service.Contract.Model;
using TextResources;

namespace NE107.Service.Model
{
    public class StatusEvent : IEvent
    {
        /// <summary>
        /// Wrapped event; each property reads from it on every call, so values always reflect its
        /// current state.
        /// </summary>
        private Event backingField;

        /// <summary>
        /// The reference is stored as given; a null argument is not checked here and would only
        /// fail when a property is read.
        /// </summary>
        public StatusEvent(Event @event)
        {
            this.backingField = @event;
        }

        public ulong ID
        {
            get
            {
                return this.backingField.Id;
            }
        }

        public ITextResource Label
        {
            get
            {
                return this.backingField.Label;
            }
        }

        public ITextResource Description
        {
            get
            {
                return this.backingField.Description;
            }
        }

        public int DescriptionTextId
        {
            get
            {
                return this.backingField.DescriptionTextId;
            }
        }

        public ITextResource Measures
        {
            get
            {
                return this.backingField.Measures;
            }
        }

        public bool Enabled
        {
            get
            {
                return this.backingField.Enabled;
            }
            set
            {
                this.backingField.Enabled = value;
            }
        }

        public bool IsUnknown
        {
            get
            {
                // The contract's unknown flag is the payload's fallback flag under another name.
                return this.backingField.IsFallbackEvent;
            }
        }

        public bool IsChecked
        {
            get
            {
                return this.backingField.IsChecked;
            }
            set
            {
                this.backingField.IsChecked = value;
            }
        }
    }
}
