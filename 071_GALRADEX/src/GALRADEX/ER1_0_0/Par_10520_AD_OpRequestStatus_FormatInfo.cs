/*
 * Describes a fixed set of twenty combo entries for one parameter and adapts them to the HMI combo
 * interfaces. The container class creates one item object per entry on first access. It hands each
 * item the values getter and text resource manager it inherits from EnumBase, plus a fixed string
 * id. All walks the entries in a fixed order. Each item reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter using that id and a field key, and caches each
 * result after the first read. The typed argument class wraps an IArgument as a combo over these
 * items and re-exposes its current value and value list through the IStandardComboMember<T> view.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// Holds one lazily built item per entry; ValuesGetter and TextResourceManager come from EnumBase
  /// and are passed unchanged to every item it creates.
  /// </summary>
  public class Par_10520_AD_OpRequestStatus_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// The backing fields are public, so outside code can assign an item directly; a getter only
    /// builds a new item while its field is still null, so an assigned item is returned as is.
    /// </summary>
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_NOT_ACTIVE_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_SUCCESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_10_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_20_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_30_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_40_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_50_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_60_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_70_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_80_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_90_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_100_IN_PROGRESS_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAILURE_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_DISABLE_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_BUSY_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_PLS_LST_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_LOW_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_FAIL_2_HIGH_Text;
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> _EItem_OP_STATUS_MAX_Text;
    /// <summary>
    /// Passes everything to EnumBase; no items exist until a property or All is first read.
    /// </summary>
    public Par_10520_AD_OpRequestStatus_FormatInfo( string name , IEnvironment environment , ITextResourceManager textResourceManager ) : base( name , environment , textResourceManager )
    {
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_NOT_ACTIVE_Text
    {
      // The ?? with an assignment builds the item on the first read and returns the same instance
      // afterwards. The id string starts with a lower-case e while the property starts with E, and
      // that exact string is what the item hands to EnumFieldConverter.
      get { return _EItem_OP_STATUS_NOT_ACTIVE_Text ?? ( _EItem_OP_STATUS_NOT_ACTIVE_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_NOT_ACTIVE_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_SUCCESS_Text
    {
      get { return _EItem_OP_STATUS_SUCCESS_Text ?? ( _EItem_OP_STATUS_SUCCESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_SUCCESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_10_IN_PROGRESS_Text
    {
      // The numbered in-progress entries differ from each other only in the id string they pass;
      // adding or renaming one means changing the field, the property and the matching yield in
      // All together.
      get { return _EItem_OP_STATUS_10_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_10_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_10_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_20_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_20_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_20_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_20_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_30_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_30_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_30_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_30_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_40_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_40_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_40_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_40_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_50_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_50_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_50_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_50_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_60_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_60_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_60_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_60_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_70_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_70_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_70_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_70_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_80_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_80_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_80_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_80_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_90_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_90_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_90_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_90_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_100_IN_PROGRESS_Text
    {
      get { return _EItem_OP_STATUS_100_IN_PROGRESS_Text ?? ( _EItem_OP_STATUS_100_IN_PROGRESS_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_100_IN_PROGRESS_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAILURE_Text
    {
      get { return _EItem_OP_STATUS_FAILURE_Text ?? ( _EItem_OP_STATUS_FAILURE_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAILURE_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_DISABLE_Text
    {
      get { return _EItem_OP_STATUS_FAIL_DISABLE_Text ?? ( _EItem_OP_STATUS_FAIL_DISABLE_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAIL_DISABLE_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_BUSY_Text
    {
      get { return _EItem_OP_STATUS_FAIL_BUSY_Text ?? ( _EItem_OP_STATUS_FAIL_BUSY_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAIL_BUSY_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_PLS_LST_Text
    {
      get { return _EItem_OP_STATUS_FAIL_2_PLS_LST_Text ?? ( _EItem_OP_STATUS_FAIL_2_PLS_LST_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAIL_2_PLS_LST_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_LOW_Text
    {
      get { return _EItem_OP_STATUS_FAIL_2_LOW_Text ?? ( _EItem_OP_STATUS_FAIL_2_LOW_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAIL_2_LOW_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_FAIL_2_HIGH_Text
    {
      get { return _EItem_OP_STATUS_FAIL_2_HIGH_Text ?? ( _EItem_OP_STATUS_FAIL_2_HIGH_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_FAIL_2_HIGH_Text", TextResourceManager) ); }
    }

    public Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> EItem_OP_STATUS_MAX_Text
    {
      get { return _EItem_OP_STATUS_MAX_Text ?? ( _EItem_OP_STATUS_MAX_Text = new Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>(ValuesGetter,"eItem_OP_STATUS_MAX_Text", TextResourceManager) ); }
    }

    /// <summary>
    /// Yields the twenty entries through the properties, so enumerating All creates any item not
    /// yet built, and a partial enumeration builds only the entries it reaches. Later enumerations
    /// return the same cached instances.
    /// </summary>
    public IEnumerable<Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>> All
    {
      get
      {
        // The order here is the order any consumer of All sees; it is fixed by these lines, not by
        // the Value each item reads.
        yield return EItem_OP_STATUS_NOT_ACTIVE_Text;
        yield return EItem_OP_STATUS_SUCCESS_Text;
        yield return EItem_OP_STATUS_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_10_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_20_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_30_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_40_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_50_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_60_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_70_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_80_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_90_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_100_IN_PROGRESS_Text;
        yield return EItem_OP_STATUS_FAILURE_Text;
        yield return EItem_OP_STATUS_FAIL_DISABLE_Text;
        yield return EItem_OP_STATUS_FAIL_BUSY_Text;
        yield return EItem_OP_STATUS_FAIL_2_PLS_LST_Text;
        yield return EItem_OP_STATUS_FAIL_2_LOW_Text;
        yield return EItem_OP_STATUS_FAIL_2_HIGH_Text;
        yield return EItem_OP_STATUS_MAX_Text;
      }
    }
  }

  /// <summary>
  /// Binds an IArgument to this entry set as a combo by handing the conversions and the list of
  /// allowed items to ComboTypedArgument. The explicit members below let the same object be used
  /// through the shared IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt; view.
  /// </summary>
  public class Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T , Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>> , IComboTypedArgument<T , IStandardComboMember<T>>
  {
    /// <summary>
    /// All five arguments go straight to ComboTypedArgument; by their type parameters,
    /// toComboMember takes a T to an item and fromComboMember takes an item back to T.
    /// </summary>
    public Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument( IArgument argument ,
                                                                      ITextResourceManager textResourceManager ,
                                                                      TypedArgumentConversion<T , Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>> toComboMember ,
                                                                      TypedArgumentConversion<Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> , T> fromComboMember ,
                                                                      IEnumerable<Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>> allValues ) : base( argument , textResourceManager , toComboMember , fromComboMember , allValues )
    {
    }

    #region Implementation of IComboTypedArgument<T,out IStandardComboMember<T>>

    /// <summary>
    /// Re-exposes the typed ValueAsCombo through the interface; the getter returns the item
    /// unchanged, typed as IStandardComboMember&lt;T&gt;.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T , IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The setter casts back to this file's item type, so passing any other
      // IStandardComboMember<T> implementation throws InvalidCastException, while null passes the
      // cast.
      set { ValueAsCombo = (Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T , IStandardComboMember<T>>.AllValues
    {
      // Re-yields each item lazily, so the typed AllValues is read again on every enumeration of
      // this view.
      get { foreach ( Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> item in AllValues ) yield return item; }
    }

    #endregion Implementation of IComboTypedArgument<T,out IStandardComboMember<T>>
  }

  /// <summary>
  /// One entry: it stores the values getter and id and reads each of its five fields on demand
  /// through EnumFieldConverter, keyed by the id and the field name.
  /// </summary>
  public class Par_10520_AD_OpRequestStatus_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// The source of raw entry data; together with id it is passed to every Convert call below.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    private string _Name;
    private bool _Name_isParsed;
    private string _Help;
    private bool _Help_isParsed;
    private int _Value;
    private bool _Value_isParsed;
    private string _Image;
    private bool _Image_isParsed;
    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed;
    /// <summary>
    /// Only stores its arguments; no data is read until a field property is first accessed.
    /// </summary>
    public Par_10520_AD_OpRequestStatus_FormatInfo_Item( EnumFieldConverter.ValuesGetter dataGetter , string id , ITextResourceManager textResourceManager )
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    public string Name
    {
      get
      {
        // Each field follows the same pattern: a flag, not a null check, records that the read
        // happened, so a null result from Convert is cached too and is not fetched again.
        if ( !_Name_isParsed )
        {
          // The flag is set before Convert runs, so if Convert throws, later reads skip the
          // conversion and return the field's default, which is null here.
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert( dataGetter , id , "Name" );
        }
        return _Name;
      }
    }
    public string Help
    {
      get
      {
        if ( !_Help_isParsed )
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert( dataGetter , id , "Help" );
        }
        return _Help;
      }
    }
    public int Value
    {
      get
      {
        if ( !_Value_isParsed )
        {
          _Value_isParsed = true;
          // Value is read as an int; the explicit IStandardComboMember<T>.Value below converts
          // this int to T on each call without caching the result.
          _Value = EnumFieldConverter<int>.Convert( dataGetter , id , "Value" );
        }
        return _Value;
      }
    }
    public string Image
    {
      get
      {
        if ( !_Image_isParsed )
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert( dataGetter , id , "Image" );
        }
        return _Image;
      }
    }
    public string ExtraInformation
    {
      get
      {
        if ( !_ExtraInformation_isParsed )
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert( dataGetter , id , "ExtraInformation" );
        }
        return _ExtraInformation;
      }
    }

    #region Implementation of IStandardComboMember<T>

    /// <summary>
    /// The explicit members convert the cached plain fields into interface types on every access;
    /// only the underlying field reads are cached, not these conversions.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get { return EnumFieldConverter<T>.ConvertFrom( Value ); }
    }

    ITextResource IStandardComboMember<T>.Name
    {
      // Name and Help are strings in the plain properties but are turned into ITextResource values
      // here by EnumFieldConverter.ConvertFrom.
      get { return EnumFieldConverter<ITextResource>.ConvertFrom( Name ); }
    }

    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom( Help ); }
    }
    string IStandardComboMember<T>.Image
    {
      // Image and ExtraInformation keep their string type but are still passed through
      // EnumFieldConverter<string>.ConvertFrom before being returned through the interface.
      get { return EnumFieldConverter<string>.ConvertFrom( Image ); }
    }
    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom( ExtraInformation ); }
    }

    #endregion Implementation of IStandardComboMember<T>
  }
}
