/*
 * Defines an enumeration of 18 members and the combo argument that uses them as its selectable
 * values. The container creates each member on first read, passing the base class's ValuesGetter
 * and a fixed id, and All yields the members in a fixed order. Each member reads its Name, Help,
 * Value, Image and ExtraInformation through EnumFieldConverter from the getter under its id. It
 * reads each field once and caches it. The typed argument passes the conversion delegates and the
 * member list to ComboTypedArgument. It also exposes the same data through the interface typed on
 * IStandardComboMember<T>, so callers can work with the combo without knowing the concrete member
 * type.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using LogLibrary;



namespace GALRADEX.ER1_0_0
{
  ///<summary> Data structure </summary>
  public class Par_42046_ReflectionStatus_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// Each backing field stays null until its property is first read, and then holds that single
    /// instance for the life of the container.
    /// </summary>
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;  
		
    /// <summary>
    /// The name, environment and text manager go only to EnumBase, which supplies the ValuesGetter
    /// and TextResourceManager used below.
    /// </summary>
    public Par_42046_ReflectionStatus_FormatInfo (string name, IEnvironment environment, ITextResourceManager textResourceManager) : base (name, environment, textResourceManager)
    {
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text
    {
      // The id string passed in is the key the member uses to find its data through the getter. It
      // matches the property name with a lowercase first letter.
      get { return _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text ?? (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text ?? (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text", TextResourceManager)); }
    }
    
    public Par_42046_ReflectionStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_DATA_MAX_Text
    {
      get { return _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text ?? (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text = new Par_42046_ReflectionStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_DATA_MAX_Text", TextResourceManager)); }
    }

    /// <summary>
    /// Enumerating creates every member not yet built. Repeated enumerations yield the same
    /// instances. The order matters to callers that take the first member with a matching value,
    /// because an earlier member wins over a later one with the same value.
    /// </summary>
    public IEnumerable<Par_42046_ReflectionStatus_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
        yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
        yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
        yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
        yield return EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
      }
    }
  }

  ///<summary> Data structure </summary>
  public class Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_42046_ReflectionStatus_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  {
		/// <summary>
		/// The constructor adds nothing; conversion and the allowed values are handled entirely by
		/// ComboTypedArgument.
		/// </summary>
		public Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_42046_ReflectionStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_42046_ReflectionStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_42046_ReflectionStatus_FormatInfo_Item<T>> allValues) : base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
	  
		/// <summary>
		/// This explicit implementation lets interface callers use the combo through
		/// IStandardComboMember&lt;T&gt;. The setter casts back to the concrete member type, so any
		/// other IStandardComboMember&lt;T&gt; implementation fails the cast with
		/// InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return ValueAsCombo;
			}
			set
			{
				ValueAsCombo = (Par_42046_ReflectionStatus_FormatInfo_Item<T>)value;
			}
		}

		/// <summary>
		/// This re-yields the typed member list one element at a time as the interface type,
		/// lazily, each time it is enumerated.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (Par_42046_ReflectionStatus_FormatInfo_Item<T> a in AllValues)
					yield return a;
			}
		}
	}

  ///<summary> Data structure </summary>
  public class Par_42046_ReflectionStatus_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// The getter is the source for every field read below; the id selects this member's entry and
    /// the field name selects the value within it.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public Par_42046_ReflectionStatus_FormatInfo_Item (EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// A separate flag records whether Name was parsed, because a null result must still count as
    /// parsed. A null check alone would run the conversion again on every read.
    /// </summary>
    private string _Name;
    private bool _Name_isParsed;
    
    
    public string Name
    {
      get
      {
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          // The flag is set before the conversion runs.
          _Name = EnumFieldConverter<string>.Convert (dataGetter, id, @"Name");
        }
        
        return _Name;
      }
    }

    private string _Help;
    private bool _Help_isParsed;
    
    
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert (dataGetter, id, @"Help");
        }
        
        return _Help;
      }
    }

    /// <summary>
    /// The flag is needed here too, because 0 is a valid parsed value and cannot mark Value as not
    /// yet read.
    /// </summary>
    private int _Value;
    private bool _Value_isParsed;
    
    
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          // The value is parsed as int whatever T is; the interface property below converts it to
          // T.
          _Value = EnumFieldConverter<int>.Convert (dataGetter, id, @"Value");
        }
        
        return _Value;
      }
    }

    private string _Image;
    private bool _Image_isParsed;
    
    
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert (dataGetter, id, @"Image");
        }
        
        return _Image;
      }
    }

    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed;
    
    
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert (dataGetter, id, @"ExtraInformation");
        }
        
        return _ExtraInformation;
      }
    }

    /// <summary>
    /// This converts the cached int to the combo's value type. For example, when T is int, the
    /// converted value equals the parsed value.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
		  get
		  {
			  return EnumFieldConverter<T>.ConvertFrom (Value);
		  }
    }

		/// <summary>
		/// The cached Name string is converted to an ITextResource on every interface read; only
		/// the string itself is cached.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom (Name);
			}
		}

    /// <summary>
    /// Help follows the same pattern: the string is cached once and the ITextResource conversion
    /// runs on each read.
    /// </summary>
    ITextResource IStandardComboMember<T>.Help
    {
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom (Help);
			}
		}

    /// <summary>
    /// Image and ExtraInformation are strings already, so they pass through
    /// EnumFieldConverter&lt;string&gt;.ConvertFrom to keep the same path as the other interface
    /// members.
    /// </summary>
    string IStandardComboMember<T>.Image
    {
			get
			{
				return EnumFieldConverter<string>.ConvertFrom (Image);
			}
		}

    string IStandardComboMember<T>.ExtraInformation
    {
			get
			{
				return EnumFieldConverter<string>.ConvertFrom (ExtraInformation);
			}
		}
  }
}
