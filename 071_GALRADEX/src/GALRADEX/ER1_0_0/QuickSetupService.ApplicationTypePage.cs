/*
 * Binds a quick-setup page to two consecutive slots of a shared argument array starting at Offset:
 * an application-type selection and the page title text. The selection slot is wrapped in a combo
 * argument with seventeen choices, nine LIQUID and eight SOLID items, which come from an
 * enumeration container created alongside the wrapper. A raw value becomes a choice by searching
 * that container for an item with an equal Value, and a choice becomes a raw value again from its
 * Int32 Value. Wrappers, resources, items and item fields are each built or read on first access
 * and cached for later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.ResourceManager;

namespace GALRADEX.ER1_0_0
{
	#region QuickSetupService_ApplicationTypePage_ES

	public class QuickSetupService_ApplicationTypePage_ES : ContractBase
	{

		#region Fields

		/// <summary>
		/// Cached wrapper; the property getter fills it once, and because the field is public,
		/// anything assigned here is what later reads return.
		/// </summary>
		public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> _Par_35004_QuicksetupApplicationType;
		public ArgumentTextResource _QuickSetup_ApplicationTypePage_Title;

		#endregion


		#region Properties

		/// <summary>
		/// First slot of this page in Arguments; with Offset 6 the selection is read from slot 6
		/// and the title from slot 7, and nothing beyond Offset + 1 is touched.
		/// </summary>
		public Int32 Offset
		{
			get;
			private set;
		}

		#endregion


		#region Constructor(s)

		public QuickSetupService_ApplicationTypePage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) :
			base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		#endregion

		#region Typed Arguments : Methods

		/// <summary>
		/// Each call creates a new container named par_35004 and a wrapper over slot Offset, so two
		/// calls would give two wrappers with separate item instances; the property getter calls
		/// this only while its cache is null. The toComboMember lambda scans All in order and
		/// returns null for a raw value that no item matches.
		/// </summary>
		Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_35004_QuicksetupApplicationType<T>()
		{
			var enumContainer = new Par_35004_QuicksetupApplicationType_FormatInfo<T>("par_35004", Environment, TextResourceManager);

			return new Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		#endregion


		#region Typed Arguments

		public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<Int32> Par_35004_QuicksetupApplicationType
		{
			get
			{
				return _Par_35004_QuicksetupApplicationType ?? (_Par_35004_QuicksetupApplicationType = CreatePar_35004_QuicksetupApplicationType<Int32>());
			}
			set
			{
				// Assigning writes through to the wrapper, creating it first if the getter has not
				// run yet.
				Par_35004_QuicksetupApplicationType.Value = value.Value;
			}
		}

		#endregion

		#region Text Resources

		public ITextResource QuickSetup_ApplicationTypePage_Title
		{
			get
			{
				// Wraps slot Offset + 1 and registers it with the text resource manager;
				// registration happens only on the first read because the registered result is
				// cached.
				return _QuickSetup_ApplicationTypePage_Title ?? (_QuickSetup_ApplicationTypePage_Title = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset + 1])));
			}
		}

		#endregion

		#region Lengths

		public Int32 StructureLength
		{
			get
			{
				// Two slots are consumed: the selection at Offset and the title at Offset + 1.
				return 2;
			}
		}

		#endregion


		#region Class Arguments

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Only the selection is an argument here; the title is exposed through
				// TextResources instead. Enumerating either iterator creates its members if they
				// do not exist yet.
				yield return Par_35004_QuicksetupApplicationType;
			}
		}

		#endregion

		#region TextResources

		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return QuickSetup_ApplicationTypePage_Title;
			}
		}

		#endregion
	}
	#endregion
}
namespace GALRADEX.ER1_0_0
{
	#region Par_35004_QuicksetupApplicationType_FormatInfo
	/// <summary>
	/// Container for the seventeen choices. Each item property builds its item once from the
	/// inherited ValuesGetter and an id that is the property name with a lowercase first letter,
	/// and the item uses that id to fetch its fields.
	/// </summary>
	public class Par_35004_QuicksetupApplicationType_FormatInfo<T> : EnumBase, ILocalizable
	{
		#region Fields

		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_STORAGE_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_AGITATOR_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_PROCESS_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_OPEN_CHANNEL_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_PLASTIC_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_PUMPING_STATION_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_FREE_AIR_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_IBC_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_LIQUID_DEMO_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_SILO_NARROW_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_BUNKER_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_SILO_LARGE_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_CRUSHER_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_HEAP_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_CONVEYOR_BELT_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_STOCK_PILES_Text;
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> _EItem_APPLI_SOLID_DEMO_Text;

		#endregion

		#region Constructor(s)

		public Par_35004_QuicksetupApplicationType_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) :
			base(name, environment, textResourceManager)
		{
		}

		#endregion

		#region EnumItems
		/// <summary>
		/// Every item property follows this pattern: a null cache is filled with a new item, and
		/// each later read returns that same instance for that choice.
		/// </summary>
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_STORAGE_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_STORAGE_Text ?? (_EItem_APPLI_LIQUID_STORAGE_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_STORAGE_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_AGITATOR_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_AGITATOR_Text ?? (_EItem_APPLI_LIQUID_AGITATOR_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_AGITATOR_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_PROCESS_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_PROCESS_Text ?? (_EItem_APPLI_LIQUID_PROCESS_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_PROCESS_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_OPEN_CHANNEL_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_OPEN_CHANNEL_Text ?? (_EItem_APPLI_LIQUID_OPEN_CHANNEL_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_OPEN_CHANNEL_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_PLASTIC_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_PLASTIC_Text ?? (_EItem_APPLI_LIQUID_PLASTIC_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_PLASTIC_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_PUMPING_STATION_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_PUMPING_STATION_Text ?? (_EItem_APPLI_LIQUID_PUMPING_STATION_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_PUMPING_STATION_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_FREE_AIR_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_FREE_AIR_Text ?? (_EItem_APPLI_LIQUID_FREE_AIR_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_FREE_AIR_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_IBC_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_IBC_Text ?? (_EItem_APPLI_LIQUID_IBC_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_IBC_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_LIQUID_DEMO_Text
		{
			get
			{
				return _EItem_APPLI_LIQUID_DEMO_Text ?? (_EItem_APPLI_LIQUID_DEMO_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_LIQUID_DEMO_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// The SOLID items start here; they are built the same way and differ only in their id.
		/// </summary>
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_SILO_NARROW_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_SILO_NARROW_Text ?? (_EItem_APPLI_SOLID_SILO_NARROW_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_SILO_NARROW_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_BUNKER_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_BUNKER_Text ?? (_EItem_APPLI_SOLID_BUNKER_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_BUNKER_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_SILO_LARGE_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_SILO_LARGE_Text ?? (_EItem_APPLI_SOLID_SILO_LARGE_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_SILO_LARGE_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_CRUSHER_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_CRUSHER_Text ?? (_EItem_APPLI_SOLID_CRUSHER_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_CRUSHER_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_HEAP_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_HEAP_Text ?? (_EItem_APPLI_SOLID_HEAP_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_HEAP_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_CONVEYOR_BELT_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_CONVEYOR_BELT_Text ?? (_EItem_APPLI_SOLID_CONVEYOR_BELT_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_CONVEYOR_BELT_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_STOCK_PILES_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_STOCK_PILES_Text ?? (_EItem_APPLI_SOLID_STOCK_PILES_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_STOCK_PILES_Text", TextResourceManager));
			}
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> EItem_APPLI_SOLID_DEMO_Text
		{
			get
			{
				return _EItem_APPLI_SOLID_DEMO_Text ?? (_EItem_APPLI_SOLID_DEMO_Text = new Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>(ValuesGetter, "eItem_APPLI_SOLID_DEMO_Text", TextResourceManager));
			}
		}

		#endregion

		#region All

		public IEnumerable<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>> All
		{
			get
			{
				// The yield order sets both the order of the list handed to the wrapper as
				// allValues and the search order of the value lookup. If, say, the LIQUID_DEMO and
				// SOLID_DEMO items reported the same Value, a raw value equal to it would map to
				// LIQUID_DEMO because it is yielded first.
				yield return EItem_APPLI_LIQUID_STORAGE_Text;
				yield return EItem_APPLI_LIQUID_AGITATOR_Text;
				yield return EItem_APPLI_LIQUID_PROCESS_Text;
				yield return EItem_APPLI_LIQUID_OPEN_CHANNEL_Text;
				yield return EItem_APPLI_LIQUID_PLASTIC_Text;
				yield return EItem_APPLI_LIQUID_PUMPING_STATION_Text;
				yield return EItem_APPLI_LIQUID_FREE_AIR_Text;
				yield return EItem_APPLI_LIQUID_IBC_Text;
				yield return EItem_APPLI_LIQUID_DEMO_Text;
				yield return EItem_APPLI_SOLID_SILO_NARROW_Text;
				yield return EItem_APPLI_SOLID_BUNKER_Text;
				yield return EItem_APPLI_SOLID_SILO_LARGE_Text;
				yield return EItem_APPLI_SOLID_CRUSHER_Text;
				yield return EItem_APPLI_SOLID_HEAP_Text;
				yield return EItem_APPLI_SOLID_CONVEYOR_BELT_Text;
				yield return EItem_APPLI_SOLID_STOCK_PILES_Text;
				yield return EItem_APPLI_SOLID_DEMO_Text;
			}
		}
		#endregion
	}
	#endregion

	#region Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument
	/// <summary>
	/// Narrows the generic combo argument to this page's item type while also implementing the
	/// interface form over IStandardComboMember&lt;T&gt;, so code that knows only the interface can
	/// read and set the selection.
	/// </summary>
	public class Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		#region Constructor(s)

		public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>> allValues) :
			base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		#endregion

		#region IComboTypedArgument

		#region IComboTypedArgument.ValueAsCombo
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			// The cast requires this page's item class or null; passing a member of the
			// medium-type list, for example, throws InvalidCastException.
			set
			{
				base.ValueAsCombo = (Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>)value;
			}
		}
		#endregion

		#region IComboTypedArgument.AllValues
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields lazily, walking base.AllValues afresh on each enumeration and widening
				// each element to the interface type.
				foreach (var e in base.AllValues)
				{
					yield return e;
				}
			}
		}
		#endregion

		#endregion
	}
	#endregion

	#region Par_35004_QuicksetupApplicationType_FormatInfo_Item
	/// <summary>
	/// One choice whose fields are fetched by id through the data getter; the constructor only
	/// stores its arguments and performs no lookup.
	/// </summary>
	public class Par_35004_QuicksetupApplicationType_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Fields
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		/// <summary>
		/// Each value field has a paired flag that records it has been read, so a null string or a
		/// zero Value returned by Convert still counts as read and is not fetched again.
		/// </summary>
		string _Name;
		bool _Name_isParsed;
		string _Help;
		bool _Help_isParsed;
		Int32 _Value;
		bool _Value_isParsed;
		String _Image;
		bool _Image_isParsed;
		String _ExtraInformation;
		bool _ExtraInformation_isParsed;

		#endregion

		#region Constructor(s)

		public Par_35004_QuicksetupApplicationType_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		#endregion

		#region Properties
		public string Name
		{
			get
			{
				// The flag is raised before Convert runs, so a Convert that throws is not retried;
				// later reads return null without calling it again.
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}

		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<String>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}

		public Int32 Value
		{
			get
			{
				// Value is read as Int32 whatever T is; conversion to T happens only in the
				// interface member below and in the wrapper's fromComboMember lambda.
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}

		public String Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<String>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}

		public String ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<String>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		#endregion

		#region Value, Name, Help, ExtraInformation, Image

		/// <summary>
		/// The explicit interface members reuse the cached raw fields but convert on every call, so
		/// the lookup through dataGetter happens once while ConvertFrom runs on each read.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}

		/// <summary>
		/// Name and Help are stored as strings and turned into ITextResource here; the public
		/// properties of the same names keep returning the raw strings.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
			}
		}

		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
			}
		}

		String IStandardComboMember<T>.Image
		{
			get
			{
				return EnumFieldConverter<String>.ConvertFrom(Image);
			}
		}

		String IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<String>.ConvertFrom(ExtraInformation);
			}
		}

		#endregion
	}
	#endregion
}
