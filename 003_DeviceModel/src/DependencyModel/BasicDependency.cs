using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.DependencyModel
{
    /// <summary>
    /// ProtoInclude tag 10 identifies BooleanDependency in the stored data and must not be reused.
    /// </summary>
    [DataContract]
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(10, typeof(BooleanDependency))]
    public abstract class BasicDependency : BasicModelItem
    {
        /// <summary>
        /// The target items that may be set to a certain value depending on the evaluation of this dependency.
        /// </summary>
        [DataMember, ProtoMember(1, AsReference = true)]
        protected List<BasicModelItem> targets = new List<BasicModelItem>();

        /// <summary>
        /// Everything that is contained within this item
        /// </summary>
        public abstract IEnumerable<BasicModelItem> ContainedItems { get; }


        /// <summary>
        /// Initializes this object
        /// </summary>
        /// <param name="itemId"> The ID of this item</param>
        internal BasicDependency(string itemId, IEnumerable<BasicModelItem> targets)
            : base(itemId)
        {
            // Duplicates in the initial targets are kept as given; only AddTarget filters them
            // out.
            this.targets.AddRange(targets);
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        protected BasicDependency()
        {
        }

        /// <summary>
        /// Targets of this item
        /// </summary>
        public IEnumerable<BasicModelItem> TargetItems => targets;

        /// <summary>
        /// Resolves this dependency. This needs to occur whenever any element contained within this dependency's excution
        /// changes.
        /// </summary>
        public abstract void Resolve();


        /// <summary>
        /// Initializes this object
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();

            // Subscriptions are made once during initialization, so items added to ContainedItems
            // later are not watched unless RegisterEvents is called again.
            RegisterEvents();
        }

        /// <summary>
        /// Called when one of our monitored items changes. We may have to update something.
        /// </summary>
        private void EvaluateItemChanged(object sender, ItemChangedEventArgs e)
        {
            // Only changes to ParentDevice or ParentMenu trigger a Resolve; other attribute
            // changes on watched items are ignored.
            if (e.ChangedAttributes.Contains("ParentDevice")
                || e.ChangedAttributes.Contains("ParentMenu"))
            {
                Resolve();
            }
        }

        /// <summary>
        /// Registers various events we have to track. This includes items contained within our evaluation
        /// chain.
        /// </summary>
        protected void RegisterEvents()
        {
            // Register parameter item changes
            foreach (var item in ContainedItems)
            {
                // Handlers are never removed here, so calling RegisterEvents twice makes each
                // change resolve twice.
                item.ItemChanged += EvaluateItemChanged;
            }
        }

        public void AddTarget(BasicModelItem target)
        {
            // Uses List.Contains, which goes through the item's Equals, so each target is added at
            // most once.
            if (!targets.Contains(target))
            {
                targets.Add(target);
            }
        }
    }
}
