/*
 * Menu node holding an ordered list of child menu items, which may be further nodes or endpoints.
 * Data contract serialization writes the children field directly, while protobuf goes through
 * SerializedChildren, which presents the same list as BasicModelItem objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel.Interfaces;
using ProtoBuf;

namespace DeviceModel.MenuModel
{
	[ProtoContract(AsReferenceDefault = true)]
	[DataContract]
	[KnownType(typeof(MenuEndpoint))]
	public class MenuNode : DeviceModelItem, IMenuItem, IImageProvider, ITransmittable
	{
		[ProtoMember(1, OverwriteList = true, AsReference = true)]
		private IEnumerable<BasicModelItem> SerializedChildren
		{
			get
			{
				IEnumerable<BasicModelItem> result;
				if (this.children != null)
				{
					// Every child must be a BasicModelItem, or the cast fails when the sequence is
					// enumerated.
					result = this.children.Cast<BasicModelItem>();
				}
				else
				{
					result = null;
				}
				return result;
			}
			set
			{
				if (value != null)
				{
					// OverwriteList makes protobuf hand in the whole list, which replaces children
					// instead of appending to it; each item must implement IMenuItem.
					this.children = value.Cast<IMenuItem>().ToList<IMenuItem>();
				}
				else
				{
					this.children = null;
				}
			}
		}

		public MenuNode(string id, ItemClassification classification, MenuStyle menuStyle, TextProvider textProvider, string image, List<IMenuItem> children) : base(id, classification, textProvider, true, image)
		{
			this.MenuStyle = menuStyle;
			this.TextProvider = textProvider;
			this.children = children;
		}

		public MenuNode()
		{
		}

		public IEnumerable<IMenuItem> Children
		{
			get
			{
				return this.children;
			}
		}

		public MenuStyle MenuStyle
		{
			get
			{
				return this.menuStyle;
			}
			set
			{
				this.menuStyle = value;
			}
		}

		internal List<IMenuItem> ChildList
		{
			get
			{
				// Same list object as Children, exposed so code in this assembly can change it.
				return this.children;
			}
		}

		[DataMember]
		[ProtoMember(2)]
		protected MenuStyle menuStyle;

		[DataMember]
		protected List<IMenuItem> children = new List<IMenuItem>();
	}
}
