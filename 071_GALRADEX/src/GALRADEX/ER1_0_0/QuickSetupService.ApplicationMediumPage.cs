/*
 * Binds a quick-setup page to four consecutive slots of a shared argument array starting at
 * Offset: a medium-type selection, a string tag and two text resources. The selection is wrapped
 * as a combo argument whose choices come from a two-item enumeration container. A raw value
 * becomes a choice by searching that container for an item with an equal Value, and a choice
 * becomes a raw value again from the item's Int32 Value. Each wrapper and resource is created on
 * first access and cached in its public field, and enumerating ClassArguments or TextResources
 * triggers that creation.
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
	#region QuickSetupService_ApplicationMediumPage_ES

	public class QuickSetupService_ApplicationMediumPage_ES : ContractBase
	{

		#region Fields

		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> _Par_35003_QuicksetupMediumType;
		public TypedArgument<string> _MnuEp_Tag_1801;
		public ArgumentTextResource _QuickSetup_MediumTypePage_Description;
		public ArgumentTextResource _QuickSetup_MediumTypePage_Title;

		#endregion


		#region Properties

		/// <summary>
		/// Index of this page's first slot in Arguments; the page reads Offset through Offset + 3,
		/// so with Offset 10 it uses slots 10, 11, 12 and 13, matching StructureLength 4.
		/// </summary>
		public Int32 Offset
		{
			get;
			private set;
		}

		#endregion


		#region Constructor(s)

		public QuickSetupService_ApplicationMediumPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) :
			base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		#endregion

		#region Typed Arguments : Methods

		/// <summary>
		/// Builds a fresh container and wraps slot Offset with it. The first lambda maps a raw
		/// value v to the first item in All that EnumFieldConverter&lt;T&gt;.Equality judges equal,
		/// or null when none matches. The second maps an item back to T from its Int32 Value. Both
		/// lambdas and the choice list share the one captured container, so they see the same
		/// cached item instances.
		/// </summary>
		Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> CreatePar_35003_QuicksetupMediumType<T>()
		{
			var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager);

			return new Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		#endregion


		#region Typed Arguments

		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<Int32> Par_35003_QuicksetupMediumType
		{
			get
			{
				return _Par_35003_QuicksetupMediumType ?? (_Par_35003_QuicksetupMediumType = CreatePar_35003_QuicksetupMediumType<Int32>());
			}
			set
			{
				_Par_35003_QuicksetupMediumType.Value = value.Value;
			}
		}

		TypedArgument<T> CreateMnuEp_Tag_1801<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}

		public TypedArgument<String> MnuEp_Tag_1801
		{
			get
			{
				return _MnuEp_Tag_1801 ?? (_MnuEp_Tag_1801 = CreateMnuEp_Tag_1801<String>());
			}
			set
			{
				_MnuEp_Tag_1801.Value = value.Value;
			}
		}

		#endregion

		#region Text Resources

		public ITextResource QuickSetup_MediumTypePage_Description
		{
			get
			{
				// RegisterTextResource runs only on the first read because its result is cached;
				// slot Offset + 2 holds the description and Offset + 3 the title.
				return _QuickSetup_MediumTypePage_Description ?? (_QuickSetup_MediumTypePage_Description = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset + 2])));
			}
		}
		public ITextResource QuickSetup_MediumTypePage_Title
		{
			get
			{
				return _QuickSetup_MediumTypePage_Title ?? (_QuickSetup_MediumTypePage_Title = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset + 3])));
			}
		}

		#endregion

		#region Lengths

		public Int32 StructureLength
		{
			get
			{
				// Equals the number of slots this page reads from Arguments, Offset through Offset
				// + 3.
				return 4;
			}
		}

		#endregion


		#region Class Arguments

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Yields the two typed arguments in slot order, creating each on first use; the
				// text resources are listed separately in TextResources.
				yield return Par_35003_QuicksetupMediumType;
				yield return MnuEp_Tag_1801;
			}
		}

		#endregion

		#region TextResources

		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return QuickSetup_MediumTypePage_Description;
				yield return QuickSetup_MediumTypePage_Title;
			}
		}

		#endregion
	}
	#endregion
}
namespace GALRADEX.ER1_0_0
{
	#region Par_35003_QuicksetupMediumType_FormatInfo
	/// <summary>
	/// Holds the two selectable items, each built on first access from the container's ValuesGetter
	/// and an id string that keys its data.
	/// </summary>
	public class Par_35003_QuicksetupMediumType_FormatInfo<T> : EnumBase, ILocalizable
	{
		#region Fields

		public Par_35003_QuicksetupMediumType_FormatInfo_Item<T> _EItem_MEDIUM_LIQUID_Text;
		public Par_35003_QuicksetupMediumType_FormatInfo_Item<T> _EItem_MEDIUM_SOLID_Text;

		#endregion

		#region Constructor(s)

		public Par_35003_QuicksetupMediumType_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) :
			base(name, environment, textResourceManager)
		{
		}

		#endregion

		#region EnumItems
		public Par_35003_QuicksetupMediumType_FormatInfo_Item<T> EItem_MEDIUM_LIQUID_Text
		{
			get
			{
				return _EItem_MEDIUM_LIQUID_Text ?? (_EItem_MEDIUM_LIQUID_Text = new Par_35003_QuicksetupMediumType_FormatInfo_Item<T>(ValuesGetter, "eItem_MEDIUM_LIQUID_Text", TextResourceManager));
			}
		}
		public Par_35003_QuicksetupMediumType_FormatInfo_Item<T> EItem_MEDIUM_SOLID_Text
		{
			get
			{
				return _EItem_MEDIUM_SOLID_Text ?? (_EItem_MEDIUM_SOLID_Text = new Par_35003_QuicksetupMediumType_FormatInfo_Item<T>(ValuesGetter, "eItem_MEDIUM_SOLID_Text", TextResourceManager));
			}
		}

		#endregion

		#region All

		public IEnumerable<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>> All
		{
			get
			{
				// This order is also the order in which FirstOrDefault searches, so if both items
				// reported equal values, the liquid item would be matched.
				yield return EItem_MEDIUM_LIQUID_Text;
				yield return EItem_MEDIUM_SOLID_Text;
			}
		}
		#endregion
	}
	#endregion

	#region Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument
	public class Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_35003_QuicksetupMediumType_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		#region Constructor(s)

		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_35003_QuicksetupMediumType_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>> allValues) :
			base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		#endregion

		#region IComboTypedArgument

		#region IComboTypedArgument.ValueAsCombo
		/// <summary>
		/// Exposes the concrete item typed as the standard combo member. The setter casts back, so
		/// assigning an IStandardComboMember of any other class throws InvalidCastException, while
		/// null passes through the cast.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				base.ValueAsCombo = (Par_35003_QuicksetupMediumType_FormatInfo_Item<T>)value;
			}
		}
		#endregion

		#region IComboTypedArgument.AllValues
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the base list lazily, so each enumeration walks base.AllValues again.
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

	#region Par_35003_QuicksetupMediumType_FormatInfo_Item
	public class Par_35003_QuicksetupMediumType_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Fields
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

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

		public Par_35003_QuicksetupMediumType_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
				// The flag, not a null check, marks the field as read, so a null result is cached
				// as well. The flag is set before Convert runs, so if Convert throws, later reads
				// return the field's default without retrying.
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
		/// These interface members pass the same cached raw fields through EnumFieldConverter,
		/// returning Value as T and Name and Help as ITextResource. The public properties above
		/// keep the raw Int32 and string forms.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}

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
