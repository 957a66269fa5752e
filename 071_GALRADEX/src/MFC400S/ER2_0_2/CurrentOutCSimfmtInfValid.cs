/*
 * Defines a three-member enumeration and exposes each member's looked-up fields to combo-style
 * arguments through IStandardComboMember<T>. The container creates members only when they are
 * first read and keeps them in public fields. Each member receives the container's ValuesGetter
 * and TextResourceManager along with an id string equal to the member's property name. A member
 * uses the getter and id to fetch Name, Help, Value, Image and ExtraInformation on first access.
 * The typed-argument class converts between the concrete member type and the interface type for
 * callers of IComboTypedArgument.
 */
using System;
using System.Collections.Generic;

using System.Text;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;
using Components.Contract;



namespace MFC400S.ER2_0_2
{
	public class CurrentOutCSimfmtInfValid<T> : EnumBase, 
		ILocalizable
	{
		/// <summary>
		/// Each backing field is public and is filled by its property on first read; assigning null
		/// to it makes the next read construct a fresh member.
		/// </summary>
		public CurrentOutCSimfmtInfValid_Item<T> _CurrentOutCSimtp_Valid_0 = null;
		public CurrentOutCSimfmtInfValid_Item<T> _CurrentOutCSimtp_Valid_1 = null;
		public CurrentOutCSimfmtInfValid_Item<T> _CurrentOutCSimtp_Valid_2 = null;
		public CurrentOutCSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}
		/// <summary>
		/// The literal id handed to the member is the key for all of its field lookups, so the
		/// property name and the id string must stay in step.
		/// </summary>
		public CurrentOutCSimfmtInfValid_Item<T> CurrentOutCSimtp_Valid_0
		{
			get { return _CurrentOutCSimtp_Valid_0 ?? (_CurrentOutCSimtp_Valid_0 = new CurrentOutCSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutCSimtp_Valid_0", TextResourceManager)); }
		}
		public CurrentOutCSimfmtInfValid_Item<T> CurrentOutCSimtp_Valid_1
		{
			get { return _CurrentOutCSimtp_Valid_1 ?? (_CurrentOutCSimtp_Valid_1 = new CurrentOutCSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutCSimtp_Valid_1", TextResourceManager)); }
		}
		public CurrentOutCSimfmtInfValid_Item<T> CurrentOutCSimtp_Valid_2
		{
			get { return _CurrentOutCSimtp_Valid_2 ?? (_CurrentOutCSimtp_Valid_2 = new CurrentOutCSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutCSimtp_Valid_2", TextResourceManager)); }
		}
		/// <summary>
		/// Enumerates the members in index order 0, 1, 2 and creates any that have not been built
		/// yet; every pass yields the same cached objects.
		/// </summary>
		public IEnumerable<CurrentOutCSimfmtInfValid_Item<T>> All
		{
			get
			{
				yield return CurrentOutCSimtp_Valid_0;
				yield return CurrentOutCSimtp_Valid_1;
				yield return CurrentOutCSimtp_Valid_2;
			}
		}
	}

	/// <summary>
	/// Bridges the concrete item type to IStandardComboMember&lt;T&gt;. The conversion delegates
	/// and the member sequence are handed untouched to ComboTypedArgument.
	/// </summary>
	public class CurrentOutCSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutCSimfmtInfValid_Item<T>>, 
		IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public CurrentOutCSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutCSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutCSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<CurrentOutCSimfmtInfValid_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return base.ValueAsCombo; }
			// Passing a member from another enumeration class fails the cast with
			// InvalidCastException, and passing null stores null.
			set { base.ValueAsCombo = (CurrentOutCSimfmtInfValid_Item<T>)value; }
		}
		/// <summary>
		/// Lazily re-yields the base list in its original order, typed as the interface.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (var e in base.AllValues)
					yield return e;
			}
		}
	}

	public class CurrentOutCSimfmtInfValid_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		/// <summary>
		/// The resource manager is stored, but the shown members resolve text only through
		/// EnumFieldConverter.
		/// </summary>
		public CurrentOutCSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private string _Name = null;
		/// <summary>
		/// The flag rather than the field records that parsing happened, so a null Name is not
		/// looked up again. It is set before the call, so an exception in Convert leaves Name null
		/// for all later reads.
		/// </summary>
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Help = null;
		private bool _Help_isParsed = false;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		/// <summary>
		/// Holds 0 until the first read of Value parses the real number.
		/// </summary>
		private int _Value = default(int);
		private bool _Value_isParsed = false;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private string _Image = null;
		private bool _Image_isParsed = false;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _ExtraInformation = null;
		private bool _ExtraInformation_isParsed = false;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// The interface views convert the raw cached fields again on every call; for example, the
		/// int Value is turned into T through ConvertFrom each time it is read.
		/// </summary>
		T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
		ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
		ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
		string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
	}
}
