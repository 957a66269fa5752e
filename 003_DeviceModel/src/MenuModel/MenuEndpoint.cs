/*
 * Menu leaf that points at a DeviceModelItem and mirrors its validity. It listens to the item's
 * ItemChanged event, and when the Valid attribute changes it recomputes its own Valid value, using
 * invalidByItem to tell validity lost through the item apart from validity lost on its own. The
 * ReferencedItem setter moves the subscription to the new item.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using DeviceModel.GenericDeviceModel;
using DeviceModel.MenuModel.Interfaces;
using ProtoBuf;

namespace DeviceModel.MenuModel
{
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	public class MenuEndpoint : BasicModelItem, IMenuItem, IImageProvider
	{
		public MenuEndpoint(string id, DeviceModelItem referencedItem, bool isReadOnly) : base(id)
		{
			this.referencedItem = referencedItem;
			if (this.ReferencedItem != null)
			{
				this.ReferencedItem.ItemChanged += new ItemChangedEvent(this.OnReferencedItemChanged);
			}
			this.IsReadOnly = isReadOnly;
		}

		/// <summary>
		/// Attaches no handler; Initialize does that for endpoints created this way.
		/// </summary>
		public MenuEndpoint()
		{
		}

		public bool IsReadOnly
		{
			get
			{
				return this.isReadOnly;
			}
			set
			{
				this.isReadOnly = value;
			}
		}

		public DeviceModelItem ReferencedItem
		{
			get
			{
				return this.referencedItem;
			}
			set
			{
				if (this.referencedItem != null)
				{
					this.referencedItem.ItemChanged -= new ItemChangedEvent(this.OnReferencedItemChanged);
				}
				this.referencedItem = value;
				if (this.referencedItem != null)
				{
					this.referencedItem.ItemChanged += new ItemChangedEvent(this.OnReferencedItemChanged);
				}
			}
		}

		/// <summary>
		/// Each call adds one more subscription, so it should run only where no handler is attached
		/// yet.
		/// </summary>
		internal override void Initialize()
		{
			if (this.referencedItem != null)
			{
				this.ReferencedItem.ItemChanged += new ItemChangedEvent(this.OnReferencedItemChanged);
			}
		}

		private void OnReferencedItemChanged(object sender, ItemChangedEventArgs e)
		{
			bool validChanged = e.ChangedAttributes.Contains("Valid");
			if (!validChanged)
			{
				return;
			}
			// The endpoint loses validity with its item and takes it back with its item; an
			// endpoint that was already invalid of its own stays invalid.
			bool validOfItsOwn = base.Valid || this.invalidByItem;
			// Example: a valid endpoint whose item turns invalid gets valid false and
			// invalidByItem true; when the item turns valid again, validOfItsOwn is true through
			// invalidByItem, so Valid returns to true.
			bool valid = this.referencedItem.Valid && validOfItsOwn;
			this.invalidByItem = !this.referencedItem.Valid && validOfItsOwn;
			if (valid != base.Valid)
			{
				base.SetAttribute("Valid", valid, true);
			}
		}

		public string Image
		{
			get
			{
				// Requires a referenced item; with none this dereferences null.
				return this.ReferencedItem.Image;
			}
		}

		[DataMember]
		[ProtoMember(1)]
		protected bool isReadOnly;

		[DataMember]
		[ProtoMember(2)]
		protected DeviceModelItem referencedItem;

		// Set while the endpoint is invalid only because its item is.
		private bool invalidByItem;
	}
}
