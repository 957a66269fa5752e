/*
 * Defines a two-member enumeration and lets combo-style arguments use its members through
 * IStandardComboMember<T>. The container creates each member the first time it is read. It passes
 * the member the ValuesGetter and TextResourceManager it gets from EnumBase, plus a fixed id
 * string. Each member uses that getter and id to look up its own fields, parsing each field once
 * and then caching it. The typed-argument class wraps an argument so that code written against the
 * interface can read, set and list members.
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
	public class CurrentOutCSimReadOnly<T> : EnumBase, 
		ILocalizable
	{
		/// <summary>
		/// Public backing field that stays null until the matching property is first read; if it is
		/// set back to null, the next read builds a new member.
		/// </summary>
		public CurrentOutCSimReadOnly_Item<T> _CurrentOutCSimtp_SimVarReadOnly_0 = null;
		public CurrentOutCSimReadOnly_Item<T> _CurrentOutCSimtp_SimVarReadOnly_1 = null;
		public CurrentOutCSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}
		/// <summary>
		/// The id string is passed unchanged to every field lookup the member makes; for example,
		/// the first Name read calls Convert(dataGetter, "CurrentOutCSimtp_SimVarReadOnly_0",
		/// "Name").
		/// </summary>
		public CurrentOutCSimReadOnly_Item<T> CurrentOutCSimtp_SimVarReadOnly_0
		{
			get { return _CurrentOutCSimtp_SimVarReadOnly_0 ?? (_CurrentOutCSimtp_SimVarReadOnly_0 = new CurrentOutCSimReadOnly_Item<T>(ValuesGetter, "CurrentOutCSimtp_SimVarReadOnly_0", TextResourceManager)); }
		}
		public CurrentOutCSimReadOnly_Item<T> CurrentOutCSimtp_SimVarReadOnly_1
		{
			get { return _CurrentOutCSimtp_SimVarReadOnly_1 ?? (_CurrentOutCSimtp_SimVarReadOnly_1 = new CurrentOutCSimReadOnly_Item<T>(ValuesGetter, "CurrentOutCSimtp_SimVarReadOnly_1", TextResourceManager)); }
		}
		/// <summary>
		/// Yields member 0 and then member 1, building any member not yet created; because both
		/// come from cached fields, repeated enumerations return the same instances.
		/// </summary>
		public IEnumerable<CurrentOutCSimReadOnly_Item<T>> All
		{
			get
			{
				yield return CurrentOutCSimtp_SimVarReadOnly_0;
				yield return CurrentOutCSimtp_SimVarReadOnly_1;
			}
		}
	}

	/// <summary>
	/// Adapts an argument whose combo members are CurrentOutCSimReadOnly_Item&lt;T&gt; to code that
	/// only knows IStandardComboMember&lt;T&gt;; the two conversions and the member list go
	/// straight to the base class.
	/// </summary>
	public class CurrentOutCSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutCSimReadOnly_Item<T>>, 
		IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public CurrentOutCSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutCSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutCSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<CurrentOutCSimReadOnly_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return base.ValueAsCombo; }
			// The cast lets this setter accept only members of this item class; any other
			// IStandardComboMember<T> throws InvalidCastException, while null passes through as
			// null.
			set { base.ValueAsCombo = (CurrentOutCSimReadOnly_Item<T>)value; }
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (var e in base.AllValues)
					yield return e;
			}
		}
	}

	public class CurrentOutCSimReadOnly_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		public CurrentOutCSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private string _Name = null;
		/// <summary>
		/// A separate flag is used instead of a null check, so a null result is cached as well.
		/// Because the flag is set before Convert runs, a throwing Convert leaves later reads
		/// returning null with no retry.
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
		/// Until the first read parses it, the cached value is 0.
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
		/// These interface members run ConvertFrom on the cached raw fields at every call: the int
		/// Value becomes T, Name and Help become ITextResource, and the conversion results
		/// themselves are not cached.
		/// </summary>
		T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
		ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
		ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
		string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
	}
}
