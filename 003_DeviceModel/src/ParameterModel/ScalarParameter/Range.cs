/*
 * Range<T> holds a list of range elements for a parameter and decides whether a value falls within
 * them. A value is accepted when the range is invalid or has no valid elements. Otherwise a
 * non-string value must be accepted by at least one valid element, and a string must have each of
 * its characters accepted by some valid element. Change events from the elements are forwarded as
 * this item's own change event, wired by the id constructor and by Initialize. The element list
 * and an empty-list flag are serialized for both protobuf and data contracts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DeviceModel.GenericDeviceModel;
using DeviceModel.HelperMethods;

namespace DeviceModel.ParameterModel.ScalarParameter
{
    using global::System.Threading.Tasks;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    using global::System;

    using global::System.Runtime.Serialization;

    /// <summary>
    /// Defines the <see cref="Range{T}" />
    /// </summary>
    /// <typeparam name="T">.</typeparam>
    [DataContract, ProtoContract(AsReferenceDefault = true)]
    [KnownType(typeof(Range<string>))]
    [KnownType(typeof(Range<int>))]
    [KnownType(typeof(Range<double>))]
    [KnownType(typeof(Range<DateTime>))]
    [KnownType(typeof(Range<UInt32>))]
    [KnownType(typeof(Range<byte>))]
    [KnownType(typeof(Range<Int16>))]
    [KnownType(typeof(Range<UInt16>))]

    [KnownType(typeof(RangeElement<string>))]
    [KnownType(typeof(RangeElement<int>))]
    [KnownType(typeof(RangeElement<double>))]
    [KnownType(typeof(RangeElement<UInt32>))]
    [KnownType(typeof(RangeElement<DateTime>))]
    [KnownType(typeof(RangeElement<byte>))]
    [KnownType(typeof(RangeElement<Int16>))]
    [KnownType(typeof(RangeElement<UInt16>))]
    public class Range<T> : BasicModelItem
    {
        /// <summary>
        /// The id constructor keeps the list it is given rather than building its own, so the
        /// caller and this range share it.
        /// </summary>
        [ProtoMember(1, AsReference = true), DataMember]
        protected List<RangeElement<T>> rangeElements;

        /// <summary>
        /// Initializes a new instance of the <see cref="Range{T}"/> class.
        /// </summary>
        /// <param name="id">Uniqe key.</param>
        /// <param name="rangeElements">RangeList.</param>

        public Range(string id, List<RangeElement<T>> rangeElements)
            : base(id)
        {
            ParameterTypeChecker.CheckParameterType(typeof(T), this.GetType().Name);
            this.rangeElements = rangeElements;
            InitRangeEvents();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Range{T}"/> class.
        /// </summary>
        public Range()
        {
            // Builds no event wiring here; elements of a range created this way are only
            // subscribed when Initialize runs.
            this.rangeElements = new List<RangeElement<T>>();
        }

        /// <summary>
        /// Gets or sets a value indicating whether rke.
        /// </summary>
        [ProtoMember(2)]
        private bool rke
        {
            // True only when the list exists and is empty; a null list gives false.
            get { return rangeElements?.Count == 0; }
            set
            {
                // Setting true replaces the list with a new empty one, while setting false leaves
                // the list as it is.
                if (value)
                {
                    rangeElements = new List<RangeElement<T>>();
                }
            }
        }

        /// <summary>
        /// Gets the RangeElements.
        /// </summary>
        public IEnumerable<RangeElement<T>> RangeElements
        {
            get
            {
                return rangeElements;
            }
        }


        /// <summary>
        /// Gibt die IsInRange.
        /// </summary>
        /// <param name="value">.</param>
        /// <returns>Gibt die IsInRange zurück.</returns>
        public bool IsInRange(T value)
        {
            // An invalid range places no restriction, so every value passes.
            if (!Valid) return true;

            List<RangeElement<T>> validStringList = RangeElements.Where(x => x.Valid).ToList();

            // If every element is invalid there is nothing to test against, so the value passes.
            if (!validStringList.Any()) return true;

            // Non-string values need only one matching element; with elements 0–10 and 20–30, the
            // value 25 passes through the second.
            if (typeof(T) != typeof(string))
            {
                foreach (var rangeElement in validStringList)
                {
                    if (rangeElement.IsInRange(value))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                // Strings are tested character by character: "ab" passes only if 'a' and 'b' are
                // each accepted by some element, and an empty string passes because the loop never
                // runs.
                string valueItems = value.ToString();

                foreach (var item in valueItems)
                {
                    bool itemIsContained = false;
                    foreach (var rangeElement in validStringList)
                    {
                        if (rangeElement.IsInRange(item.ToString()))
                        {
                            itemIsContained = true;
                            break;
                        }
                    }
                    if (!itemIsContained) return false;
                }
                return true;
            }
        }




        private void InitRangeEvents()
        {
            foreach (var rangeElement in rangeElements)
            {
                // Each call adds another handler to every element in the current list.
                rangeElement.ItemChanged += new ItemChangedEvent(add);
            }
        }

        /// <summary>
        /// The base initialization runs first, then the element handlers are attached.
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();
            InitRangeEvents();
        }

        private void add(object sender, ItemChangedEventArgs e)
        {
            // Any element change is reported as a change of this range, always with the same fixed
            // argument.
            RaiseItemChangedEvent("212");
        }

    }
}
