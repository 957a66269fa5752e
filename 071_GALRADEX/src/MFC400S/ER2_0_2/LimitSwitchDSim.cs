/*
 * Holds two value sets for the limit-switch simulation: "Enabled" with two members and "Valid"
 * with three. Each set has three types. A container creates its member items lazily and lists them
 * through All. An item fetches its Name, Help, Value, Image and ExtraInformation fields once
 * through the container's ValuesGetter and then caches them. A typed-argument wrapper binds one
 * IArgument to those items as combo choices, using conversion delegates supplied by the caller. No
 * item reads any data until one of its properties is first accessed.
 */
#pragma warning disable
using System.Collections;
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Container for the Enabled value set. The name, environment and text resource manager are
	/// passed unchanged to EnumBase, which supplies the ValuesGetter and TextResourceManager that
	/// every item is built with.
	/// </summary>
	public class LimitSwitchDSimfmtInfEnabled<T> : EnumBase, ILocalizable
	{
        public LimitSwitchDSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager  textResourceManager)
			:base( name,environment,textResourceManager)  { }

		/// <summary>
		/// Backing fields stay null until the matching property is first read. A value assigned
		/// here directly is what the property returns from then on.
		/// </summary>
		public LimitSwitchDSimfmtInfEnabled_Item<T> _LimitSwitchDSimtp_Enabled_0;
        public LimitSwitchDSimfmtInfEnabled_Item<T> _LimitSwitchDSimtp_Enabled_1;

        public LimitSwitchDSimfmtInfEnabled_Item<T> LimitSwitchDSimtp_Enabled_0
	    {
	        // The ?? creates the item only once, so later reads and every pass over All return the
	        // same instance. The id string is the key the item hands to the converter together
	        // with a field name, e.g. id "LimitSwitchDSimtp_Enabled_0" with field "Value".
	        get { return _LimitSwitchDSimtp_Enabled_0 ?? (_LimitSwitchDSimtp_Enabled_0 = new LimitSwitchDSimfmtInfEnabled_Item<T>(this.ValuesGetter, "LimitSwitchDSimtp_Enabled_0", TextResourceManager)); }
	    }
        public LimitSwitchDSimfmtInfEnabled_Item<T> LimitSwitchDSimtp_Enabled_1
	    {
	        get { return _LimitSwitchDSimtp_Enabled_1 ?? (_LimitSwitchDSimtp_Enabled_1 = new LimitSwitchDSimfmtInfEnabled_Item<T>(this.ValuesGetter, "LimitSwitchDSimtp_Enabled_1", TextResourceManager)); }
	    }


        /// <summary>
        /// Yields Enabled_0 and then Enabled_1, creating them on first iteration. The struct's
        /// lookup delegate takes the first item whose Value matches, so if two items have equal
        /// Values, the one earlier in this order wins.
        /// </summary>
        public IEnumerable<LimitSwitchDSimfmtInfEnabled_Item<T>> All
        {
	        get
	        {
				yield return LimitSwitchDSimtp_Enabled_0;
                yield return LimitSwitchDSimtp_Enabled_1;
	        }
	    }
    }
	/// <summary>
	/// Adds nothing to ComboTypedArgument beyond the explicit interface members. Those let callers
	/// that only know IStandardComboMember&lt;T&gt; read and set the selected item.
	/// </summary>
	public class LimitSwitchDSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchDSimfmtInfEnabled_Item<T>> , IComboTypedArgument<T, IStandardComboMember<T>>
	{
        public LimitSwitchDSimfmtInfEnabled_ItemTypedArgument(IArgument argument,ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchDSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchDSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchDSimfmtInfEnabled_Item<T>> allValues) 
            : base(argument, textResourceManager, toComboMember, fromComboMember , allValues) { }

        /// <summary>
        /// The setter casts to the concrete item type. Assigning an IStandardComboMember&lt;T&gt;
        /// of any other class fails that cast with InvalidCastException; null passes through the
        /// cast.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (LimitSwitchDSimfmtInfEnabled_Item<T>)value; } }
        /// <summary>
        /// Each item is cast as the sequence is enumerated, so the underlying AllValues is walked
        /// again on every enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach(var e in AllValues) yield return (IStandardComboMember<T>)e; } }
    }

    /// <summary>
    /// One member of the Enabled set. Each of its five fields is fetched from dataGetter at most
    /// once per instance.
    /// </summary>
    public  class LimitSwitchDSimfmtInfEnabled_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;

        private ITextResourceManager textResourceManager;

            /// <summary>
            /// Each value is paired with a flag rather than checked for null or zero, so a null
            /// string or a Value of 0 is cached too and not fetched again.
            /// </summary>
            private string _Name; private bool _Name_isParsed;
		    private string _Help; private bool _Help_isParsed;
		    private int _Value; private bool _Value_isParsed;
		    private string _Image; private bool _Image_isParsed;
		    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
		

        /// <summary>
        /// Only stores its arguments; no field is fetched until a property is read.
        /// </summary>
        public LimitSwitchDSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this .dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if(!_Name_isParsed)
                {
                    // The flag is set before Convert runs. If Convert throws, later reads skip the
                    // fetch and return the field's default (null here).
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

	    public string Help
	    {
	        get
	        {
	            if(!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
	        }
	    }

        public int Value
        {
            get
            {
                if(!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // This int is the raw Value that the explicit IStandardComboMember<T>.Value
                    // converts to T and that the struct's lookup compares against.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

	    public string Image
	    {
	        get
	        {
	            if(!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
	        }
	    }

        public string ExtraInformation
        {
            get
            {
                if(!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The interface members convert the cached raw fields on every read; only the raw values
        /// are cached. Name and Help are turned into ITextResource. Image has no interface
        /// counterpart.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }

	/// <summary>
	/// Container for the Valid value set, built the same way as the Enabled container but with
	/// three members.
	/// </summary>
	public class LimitSwitchDSimfmtInfValid<T> : EnumBase, ILocalizable
	{
        public LimitSwitchDSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager  textResourceManager)
			:base( name,environment,textResourceManager)  { }

		/// <summary>
		/// Null until the matching property is first read.
		/// </summary>
		public LimitSwitchDSimfmtInfValid_Item<T> _LimitSwitchDSimtp_Valid_0;
        public LimitSwitchDSimfmtInfValid_Item<T> _LimitSwitchDSimtp_Valid_1;
        public LimitSwitchDSimfmtInfValid_Item<T> _LimitSwitchDSimtp_Valid_2;

        public LimitSwitchDSimfmtInfValid_Item<T> LimitSwitchDSimtp_Valid_0
	    {
	        get { return _LimitSwitchDSimtp_Valid_0 ?? (_LimitSwitchDSimtp_Valid_0 = new LimitSwitchDSimfmtInfValid_Item<T>(this.ValuesGetter, "LimitSwitchDSimtp_Valid_0", TextResourceManager)); }
	    }
        public LimitSwitchDSimfmtInfValid_Item<T> LimitSwitchDSimtp_Valid_1
	    {
	        get { return _LimitSwitchDSimtp_Valid_1 ?? (_LimitSwitchDSimtp_Valid_1 = new LimitSwitchDSimfmtInfValid_Item<T>(this.ValuesGetter, "LimitSwitchDSimtp_Valid_1", TextResourceManager)); }
	    }
        public LimitSwitchDSimfmtInfValid_Item<T> LimitSwitchDSimtp_Valid_2
	    {
	        get { return _LimitSwitchDSimtp_Valid_2 ?? (_LimitSwitchDSimtp_Valid_2 = new LimitSwitchDSimfmtInfValid_Item<T>(this.ValuesGetter, "LimitSwitchDSimtp_Valid_2", TextResourceManager)); }
	    }


        /// <summary>
        /// Yields Valid_0, Valid_1 and Valid_2 in that order. As with Enabled, the first matching
        /// Value wins in the struct's lookup.
        /// </summary>
        public IEnumerable<LimitSwitchDSimfmtInfValid_Item<T>> All
        {
	        get
	        {
				yield return LimitSwitchDSimtp_Valid_0;
                yield return LimitSwitchDSimtp_Valid_1;
                yield return LimitSwitchDSimtp_Valid_2;
	        }
	    }
    }
	/// <summary>
	/// Same binding as the Enabled wrapper; the explicit setter accepts only
	/// LimitSwitchDSimfmtInfValid_Item&lt;T&gt; or null.
	/// </summary>
	public class LimitSwitchDSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchDSimfmtInfValid_Item<T>> , IComboTypedArgument<T, IStandardComboMember<T>>
	{
        public LimitSwitchDSimfmtInfValid_ItemTypedArgument(IArgument argument,ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchDSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchDSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchDSimfmtInfValid_Item<T>> allValues) 
            : base(argument, textResourceManager, toComboMember, fromComboMember , allValues) { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (LimitSwitchDSimfmtInfValid_Item<T>)value; } }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach(var e in AllValues) yield return (IStandardComboMember<T>)e; } }
    }

    /// <summary>
    /// One member of the Valid set, with the same fetch-once caching of its five fields.
    /// </summary>
    public  class LimitSwitchDSimfmtInfValid_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;

        private ITextResourceManager textResourceManager;

            /// <summary>
            /// The flags let null and zero results stay cached instead of being fetched again.
            /// </summary>
            private string _Name; private bool _Name_isParsed;
		    private string _Help; private bool _Help_isParsed;
		    private int _Value; private bool _Value_isParsed;
		    private string _Image; private bool _Image_isParsed;
		    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
		

        public LimitSwitchDSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this .dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if(!_Name_isParsed)
                {
                    // The flag is set before conversion, so a failed Convert is not retried on
                    // later reads.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

	    public string Help
	    {
	        get
	        {
	            if(!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
	        }
	    }

        public int Value
        {
            get
            {
                if(!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

	    public string Image
	    {
	        get
	        {
	            if(!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
	        }
	    }

        public string ExtraInformation
        {
            get
            {
                if(!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converted on every read from the cached raw fields.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}
#pragma warning restore
