/*
 * Exposes four consecutive entries of a shared argument array, starting at a given offset, as
 * typed properties for one electrical temperature sensor: a double reading, a status chosen from
 * an 18-entry list, a unit chosen from a list, and a string identifier. Each property builds its
 * wrapper on first read and caches it in a public backing field. The two list-valued properties
 * build a container of items and a wrapper that maps raw values to items and back. Each item reads
 * its name, help, value, image and extra text by id through a values getter, once per field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace  GALRADEX.ER1_0_0
{
   public class SensorElecTemperature_ES : ContractBase 
   {

      #region ContractBase members
      public int Offset { get; }
      /// <summary>
      /// The offset is stored without a range check, so the array must hold at least offset plus
      /// four entries, or the first read of a later property throws when it indexes past the end.
      /// </summary>
      public SensorElecTemperature_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
      {
        Offset = offset;
      }
      
      
      /// <summary>
      /// Wraps the first slot of this structure; T is chosen by the caller, and the public property
      /// below fixes it to double.
      /// </summary>
      TypedArgument< T> CreateMnuEp_Sensor_Temp_2618< T>()
      {
         return new TypedArgument< T>(Arguments[Offset], TextResourceManager);
      }
      /// <summary>
      /// The getter creates the wrapper on first read and returns the same instance afterwards. The
      /// setter copies only the incoming Value into the cached wrapper, so callers that already
      /// hold the wrapper see the change and the wrapper object is never replaced.
      /// </summary>
      public TypedArgument<double> MnuEp_Sensor_Temp_2618 { get { return _MnuEp_Sensor_Temp_2618 ?? (_MnuEp_Sensor_Temp_2618 = CreateMnuEp_Sensor_Temp_2618<double>()); } set { _MnuEp_Sensor_Temp_2618.Value = value.Value; } }
      public TypedArgument<double> _MnuEp_Sensor_Temp_2618;
      
      /// <summary>
      /// Builds the status wrapper over slot Offset + 1. A fresh item container is created on each
      /// call, but the property getter calls this only once, so the container stays tied to the
      /// cached wrapper through the two lambdas.
      /// </summary>
      Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42049_TemperatureStatus<T>()
      {
         var enumContainer = new Par_42049_TemperatureStatus_FormatInfo<T>("par_42049", Environment, TextResourceManager);
         // The first lambda maps a raw value to the first item in the container whose Value
         // compares equal, or to null if none does; for example, a raw value matching no item
         // leaves no combo member selected. The second lambda turns an item back into the raw
         // value by converting its Value to T.
         return new Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager , (IArgument a, T v) => enumContainer.All.FirstOrDefault( e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, Par_42049_TemperatureStatus_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),  enumContainer.All);
      }
      /// <summary>
      /// The setter casts both sides to TypedArgument&lt;int&gt; and copies only the raw Value, so
      /// the selected item follows from the raw number rather than from the item object passed in.
      /// </summary>
      public Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument<int> Par_42049_TemperatureStatus { get { return _Par_42049_TemperatureStatus ?? (_Par_42049_TemperatureStatus = CreatePar_42049_TemperatureStatus<int>()); } set { ((TypedArgument<int>)_Par_42049_TemperatureStatus).Value = ((TypedArgument<int>)value).Value; } }
      public Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument<int> _Par_42049_TemperatureStatus;
      
      /// <summary>
      /// Same pattern as the status wrapper, but over slot Offset + 2 and with the unit item
      /// container.
      /// </summary>
      UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
      {
         var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604_Clone_0", Environment, TextResourceManager);
         return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager , (IArgument a, T v) => enumContainer.All.FirstOrDefault( e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value),  enumContainer.All);
      }
      public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit { get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>()); } set { ((TypedArgument<int>)_UnitPar_50604_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; } }
      public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
      
      /// <summary>
      /// Wraps the fourth slot, Offset + 3; the public property below reads it as a string.
      /// </summary>
      TypedArgument< T> CreateMeasurement_UniqueId_SensorElecTemperature< T>()
      {
         return new TypedArgument< T>(Arguments[Offset + 3], TextResourceManager);
      }
      public TypedArgument<string> Measurement_UniqueId_SensorElecTemperature { get { return _Measurement_UniqueId_SensorElecTemperature ?? (_Measurement_UniqueId_SensorElecTemperature = CreateMeasurement_UniqueId_SensorElecTemperature<string>()); } set { _Measurement_UniqueId_SensorElecTemperature.Value = value.Value; } }
      public TypedArgument<string> _Measurement_UniqueId_SensorElecTemperature;
      

   /// <summary>
   /// Equals the number of slots read from Offset, Offset through Offset + 3, and the number of
   /// values ClassArguments yields; all three must change together if a slot is added.
   /// </summary>
   public int StructureLength { get { return 4; } }
            
      /// <summary>
      /// Yields the four wrappers in slot order. Iterating it goes through the getters, so it
      /// creates any wrapper not yet built.
      /// </summary>
      public IEnumerable<IArgument> ClassArguments
      {
         get
         {
            yield return MnuEp_Sensor_Temp_2618;
            yield return Par_42049_TemperatureStatus;
            yield return UnitPar_50604_TemperatureUnit;
            yield return Measurement_UniqueId_SensorElecTemperature;
         }
      }

      /// <summary>
      /// Yields an empty sequence; this contract adds no text resources of its own.
      /// </summary>
      public IEnumerable<ITextResource> TextResources
      {
         get
         {
            yield break;
         }
      }

      #endregion
   }

   /// <summary>
   /// Lists the 18 status items, each identified by a string id. The ValuesGetter that every item
   /// uses to look up its fields comes from the base class.
   /// </summary>
   public class Par_42049_TemperatureStatus_FormatInfo<T> : EnumBase, ILocalizable
   {
      public Par_42049_TemperatureStatus_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
      {
      }

      /// <summary>
      /// Each item property creates its item on first read and caches it, so repeated reads and All
      /// return the same instances.
      /// </summary>
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text { get { return _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text ?? (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text { get { return _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text { get { return _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text { get { return _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text { get { return _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text { get { return _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text { get { return _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text ?? (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_DATA_MAX_Text { get { return _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text ?? (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text = new Par_42049_TemperatureStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_DATA_MAX_Text", TextResourceManager)); } }
      public Par_42049_TemperatureStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
      
      /// <summary>
      /// Yields every item in declaration order, which decides which one wins the FirstOrDefault
      /// lookup in the contract when two items share a Value. Reading All creates all 18 items, but
      /// their fields are still read lazily.
      /// </summary>
      public IEnumerable<Par_42049_TemperatureStatus_FormatInfo_Item<T>> All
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
   
   /// <summary>
   /// Adds the non-generic member view that IComboTypedArgument&lt;T,
   /// IStandardComboMember&lt;T&gt;&gt; requires on top of the base combo argument, so code that
   /// knows only the interface can read and set the selection.
   /// </summary>
   public class Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T , Par_42049_TemperatureStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
   {
      public Par_42049_TemperatureStatus_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Par_42049_TemperatureStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_42049_TemperatureStatus_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Par_42049_TemperatureStatus_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}

      /// <summary>
      /// Reading passes the typed selection through unchanged. Setting casts the incoming member
      /// back to this item type, so a member of any other IStandardComboMember&lt;T&gt; type throws
      /// InvalidCastException.
      /// </summary>
      IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
      {
         get { return ValueAsCombo; }
         set { ValueAsCombo = (Par_42049_TemperatureStatus_FormatInfo_Item<T>)value; }
      }

      /// <summary>
      /// Re-yields each item one by one to present the same sequence as
      /// IStandardComboMember&lt;T&gt;; the order is that of the allValues passed to the
      /// constructor.
      /// </summary>
      IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
      {
         get
         {
            foreach(var v in AllValues)
               yield return v;
         }
      }
   }
   
   
   /// <summary>
   /// One entry of the status list. It holds only the lookup inputs; every field is fetched by id
   /// on first read and then kept.
   /// </summary>
   public class Par_42049_TemperatureStatus_FormatInfo_Item<T> : IStandardComboMember<T>
   {
      /// <summary>
      /// These three references are set once in the constructor and passed on each lookup; the id
      /// picks this item's record and the field name picks the column.
      /// </summary>
      EnumFieldConverter.ValuesGetter dataGetter;
      string id;
      ITextResourceManager textResourceManager;


               
      /// <summary>
      /// Each value has a matching parsed flag instead of a null check, so a lookup that returns
      /// null, or 0 for Value, is cached too and not repeated on every read.
      /// </summary>
      string _Name;
      bool _Name_isParsed;
      string _Help;
      bool _Help_isParsed;
      int _Value;
      bool _Value_isParsed;
      string _Image;
      bool _Image_isParsed;
      string _ExtraInformation;
      bool _ExtraInformation_isParsed;
      
      public Par_42049_TemperatureStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
         this.dataGetter = dataGetter;
         this.id = id;
         this.textResourceManager = textResourceManager;
      }
      
      

      
      /// <summary>
      /// The flag is set before the lookup, so if Convert throws, later reads return the unset
      /// field, null here, and do not try again.
      /// </summary>
      public string Name 
      {
          get
          {
            if( !_Name_isParsed )
            {
               _Name_isParsed = true;
               _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
            }
            return _Name;
          }
      }
      

      
      /// <summary>
      /// Same one-time lookup as Name, using the "Help" field of this item's record.
      /// </summary>
      public string Help 
      {
          get
          {
            if( !_Help_isParsed )
            {
               _Help_isParsed = true;
               _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
            }
            return _Help;
          }
      }
      

      
      /// <summary>
      /// Read as int whatever T is; the explicit IStandardComboMember&lt;T&gt;.Value below converts
      /// it to T. This int is what the contract compares against raw argument values.
      /// </summary>
      public int Value 
      {
          get
          {
            if( !_Value_isParsed )
            {
               _Value_isParsed = true;
               _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
            }
            return _Value;
          }
      }
      

      
      /// <summary>
      /// Same one-time lookup pattern, using the "Image" field.
      /// </summary>
      public string Image 
      {
          get
          {
            if( !_Image_isParsed )
            {
               _Image_isParsed = true;
               _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
            }
            return _Image;
          }
      }
      

      
      /// <summary>
      /// Same one-time lookup pattern, using the "ExtraInformation" field.
      /// </summary>
      public string ExtraInformation 
      {
          get
          {
            if( !_ExtraInformation_isParsed )
            {
               _ExtraInformation_isParsed = true;
               _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
            }
            return _ExtraInformation;
          }
      }
      
      
      /// <summary>
      /// Converts the cached int to the interface's T on every read; only the int lookup itself is
      /// cached.
      /// </summary>
      T IStandardComboMember<T>.Value { get { return (EnumFieldConverter<T>.ConvertFrom(Value)); } }
      /// <summary>
      /// Name and Help are stored as plain strings and turned into ITextResource values here on
      /// each read, so callers through the interface get a new result every time.
      /// </summary>
      TextResources.ITextResource IStandardComboMember<T>.Name { get { return (EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name)); } }
      TextResources.ITextResource IStandardComboMember<T>.Help { get { return (EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help)); } }
      /// <summary>
      /// Image and ExtraInformation stay strings but still go through ConvertFrom, so both
      /// interface paths use the same converter as Name and Help.
      /// </summary>
      string IStandardComboMember<T>.Image { get { return (EnumFieldConverter<string>.ConvertFrom(Image)); } }
      string IStandardComboMember<T>.ExtraInformation { get { return (EnumFieldConverter<string>.ConvertFrom(ExtraInformation)); } }
      

   }
}
