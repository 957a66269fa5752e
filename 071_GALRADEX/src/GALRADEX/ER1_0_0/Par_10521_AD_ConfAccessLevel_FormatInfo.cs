/*
 * Describes a combo of four entries for one parameter and adapts them for HMI combo use. The
 * container class builds each item on its first read from the EnumBase values getter, the text
 * resource manager and a fixed id, and All yields the four in a fixed order. Each item fetches
 * Name, Help, Value, Image and ExtraInformation through EnumFieldConverter by id and field key,
 * and caches each after its first read. The typed argument class binds an IArgument to these items
 * and exposes them through the shared IStandardComboMember<T> interface.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// All yields the entries in declaration order (user, operator, service, factory); nothing here
  /// orders them by the Value each item reads.
  /// </summary>
  public class Par_10521_AD_ConfAccessLevel_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// The fields are public: assigning one replaces the item its property returns, since the
    /// getter only builds an item while the field is null.
    /// </summary>
    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> _EItem_AR_USER_Text;
    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> _EItem_AR_OPERATOR_Text;
    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> _EItem_AR_SERVICE_Text;
    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> _EItem_AR_FACTORY_Text;
    public Par_10521_AD_ConfAccessLevel_FormatInfo( string name , IEnvironment environment , ITextResourceManager textResourceManager ) : base( name , environment , textResourceManager )
    {
    }

    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> EItem_AR_USER_Text
    {
      // Built once, on first read, with the id eItem_AR_USER_Text; every Convert call of the item
      // uses this exact id, not the property name.
      get { return _EItem_AR_USER_Text ?? ( _EItem_AR_USER_Text = new Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>(ValuesGetter,"eItem_AR_USER_Text", TextResourceManager) ); }
    }

    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> EItem_AR_OPERATOR_Text
    {
      get { return _EItem_AR_OPERATOR_Text ?? ( _EItem_AR_OPERATOR_Text = new Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>(ValuesGetter,"eItem_AR_OPERATOR_Text", TextResourceManager) ); }
    }

    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> EItem_AR_SERVICE_Text
    {
      get { return _EItem_AR_SERVICE_Text ?? ( _EItem_AR_SERVICE_Text = new Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>(ValuesGetter,"eItem_AR_SERVICE_Text", TextResourceManager) ); }
    }

    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> EItem_AR_FACTORY_Text
    {
      get { return _EItem_AR_FACTORY_Text ?? ( _EItem_AR_FACTORY_Text = new Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>(ValuesGetter,"eItem_AR_FACTORY_Text", TextResourceManager) ); }
    }

    /// <summary>
    /// Goes through the properties, so enumerating creates any of the four items not yet built, and
    /// later enumerations return the cached ones.
    /// </summary>
    public IEnumerable<Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_AR_USER_Text;
        yield return EItem_AR_OPERATOR_Text;
        yield return EItem_AR_SERVICE_Text;
        yield return EItem_AR_FACTORY_Text;
      }
    }
  }

  /// <summary>
  /// Wraps an IArgument as a combo over these four items and re-exposes it through the
  /// IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt; view.
  /// </summary>
  public class Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T , Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>> , IComboTypedArgument<T , IStandardComboMember<T>>
  {
    public Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument( IArgument argument ,
                                                                      ITextResourceManager textResourceManager ,
                                                                      TypedArgumentConversion<T , Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>> toComboMember ,
                                                                      TypedArgumentConversion<Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> , T> fromComboMember ,
                                                                      IEnumerable<Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>> allValues ) : base( argument , textResourceManager , toComboMember , fromComboMember , allValues )
    {
    }

    #region Implementation of IComboTypedArgument<T,out IStandardComboMember<T>>

    IStandardComboMember<T> IComboTypedArgument<T , IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The cast throws InvalidCastException for any IStandardComboMember<T> that is not this
      // file's item type; null passes through.
      set { ValueAsCombo = (Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T , IStandardComboMember<T>>.AllValues
    {
      // Re-yields each item lazily, so the typed AllValues is read again on every enumeration of
      // this view.
      get { foreach ( Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> item in AllValues ) yield return item; }
    }

    #endregion Implementation of IComboTypedArgument<T,out IStandardComboMember<T>>
  }

  /// <summary>
  /// The item for one entry; it stores the values getter and id and reads each field only when
  /// first asked.
  /// </summary>
  public class Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T> : IStandardComboMember<T>
  {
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
    public Par_10521_AD_ConfAccessLevel_FormatInfo_Item( EnumFieldConverter.ValuesGetter dataGetter , string id , ITextResourceManager textResourceManager )
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    public string Name
    {
      get
      {
        if ( !_Name_isParsed )
        {
          // The flag is set before Convert runs, so neither a null result nor a thrown exception
          // is retried: later reads return the cached value or the default.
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
          // Read as an int here; the explicit IStandardComboMember<T>.Value converts it to T on
          // each call without caching the result.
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
    /// The interface members wrap the cached plain fields with EnumFieldConverter.ConvertFrom on
    /// each access: Value becomes T, Name and Help become ITextResource, and Image and
    /// ExtraInformation stay strings.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get { return EnumFieldConverter<T>.ConvertFrom( Value ); }
    }

    ITextResource IStandardComboMember<T>.Name
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom( Name ); }
    }

    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom( Help ); }
    }
    string IStandardComboMember<T>.Image
    {
      get { return EnumFieldConverter<string>.ConvertFrom( Image ); }
    }
    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom( ExtraInformation ); }
    }

    #endregion Implementation of IStandardComboMember<T>
  }
}
