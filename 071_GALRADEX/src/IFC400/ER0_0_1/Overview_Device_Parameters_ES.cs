/*
 * Binds eight consecutive slots of the inherited Arguments, starting at Offset, to typed
 * properties. Three of these are plain string or double arguments, and five are combo arguments
 * whose items come from enumeration containers. Each property builds its wrapper on first read
 * through a Create method and caches it in a public field. A setter copies only the Value of the
 * given argument into that cached wrapper. ClassArguments yields the eight wrappers in slot order,
 * Offset + 0 to Offset + 7, which matches StructureLength.
 */
namespace IFC400.ER0_0_1
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using HMI.Base;
	using TextResources;

	public class Overview_Device_Parameters_ES : ContractBase
	{
		/// <summary>
		/// Each backing field is null until its property is first read. Because the fields are
		/// public, assigning one directly replaces the wrapper its property returns.
		/// </summary>
		public HMI.Core.TypedArgument<string> _Gdc_14004_83_Tag_Clone;
		public Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<int> _Gdc_44079_83_DevVar_C_analog_SIL_Clone;
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> _Gdc_38138_83_Alarm_Code_C_Clone;
		public HMI.Core.TypedArgument<double> _Gdc_38133_83_Custom_Error_Current_Clone;
		public HMI.Core.TypedArgument<double> _Gdc_38079_83_SCO_C_Time_Constant_Clone;
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument<int> _Gdc_33137_83_Flow_direction_Clone;
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument<int> _Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone;
		public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> _Gdc_42005_83_Menu_Display_Clone;
		/// <summary>
		/// Index of this block's first slot in Arguments. With Offset 16, for example, the
		/// properties use slots 16 to 23, so Arguments must reach Offset + 7 for every property to
		/// be readable.
		/// </summary>
		public int Offset { get; }
		
		public Overview_Device_Parameters_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
				: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		#region [Public properties] Gdc_14004_83_Tag_Clone
		private HMI.Core.TypedArgument<T> CreateGdc_14004_83_Tag_Clone<T>()
		{
			// Slot Offset + 0; the other Create methods use + 1 to + 7 in the same order as
			// ClassArguments.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		public HMI.Core.TypedArgument<string> Gdc_14004_83_Tag_Clone
		{
			get
			{
				return _Gdc_14004_83_Tag_Clone ?? (_Gdc_14004_83_Tag_Clone = CreateGdc_14004_83_Tag_Clone<string>());
			}
			set
			{
				// Reading the property first ensures the cached wrapper exists, and then only
				// value.Value is copied into it, so the wrapper passed in is not kept. A null
				// value throws NullReferenceException here.
				Gdc_14004_83_Tag_Clone.Value = value.Value;
			}
		}
		#endregion 

        #region [Public properties] Gdc_44079_83_DevVar_C_analog_SIL_Clone
        private Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<T> CreateGdc_44079_83_DevVar_C_analog_SIL_Clone<T>()
        {
            // A new container is made on each Create call, and both local functions capture it.
            // The combo's item list and the lookup in FromValue therefore enumerate the same
            // cached entry instances.
            var enumContainer = new Gdc_44080_32_DevVar_C_analog_FormatInfo<T>("gdc_44080_32_DevVar_C_analog", Environment, TextResourceManager);
			return new Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 1], 
					TextResourceManager, 
					new HMI.Core.TypedArgumentConversion<T, Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>>(FromValue),
					new HMI.Core.TypedArgumentConversion<Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>, T>(ToValue),
					enumContainer.All);
            Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> FromValue(IArgument a, T v)
            {
                // Finds the first entry in All whose Value matches v under
                // EnumFieldConverter<T>.Equality. If the entries hold 0 and 1 and v is 5,
                // FirstOrDefault yields null.
                return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }
            T ToValue(IArgument a, Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> e)
            {
                // Maps an entry back to the raw type through its int Value.
                return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
            }
		}
		public Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<int> Gdc_44079_83_DevVar_C_analog_SIL_Clone
		{
			get
			{
				// Instantiated with int, so T is int throughout the Create method and its local
				// functions.
				return _Gdc_44079_83_DevVar_C_analog_SIL_Clone ?? (_Gdc_44079_83_DevVar_C_analog_SIL_Clone = CreateGdc_44079_83_DevVar_C_analog_SIL_Clone<int>());
			}
			set
			{
				Gdc_44079_83_DevVar_C_analog_SIL_Clone.Value = value.Value;
			}
		}
		#endregion 

        #region [Public properties] Gdc_38138_83_Alarm_Code_C_Clone
        private Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T> CreateGdc_38138_83_Alarm_Code_C_Clone<T>()
        {
            // Same pattern as slot + 1, with entries from the container named here, bound to slot
            // Offset + 2.
            var enumContainer = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T>("gdc_38138_32_SCO_Alarm_Code", Environment, TextResourceManager);
			return new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 2], 
					TextResourceManager, 
					new HMI.Core.TypedArgumentConversion<T, Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>>(FromValue),
					new HMI.Core.TypedArgumentConversion<Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T>, T>(ToValue),
					enumContainer.All);
            Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> FromValue(IArgument a, T v)
            {
                return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }
            T ToValue(IArgument a, Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> e)
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
            }
		}
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> Gdc_38138_83_Alarm_Code_C_Clone
		{
			get
			{
				return _Gdc_38138_83_Alarm_Code_C_Clone ?? (_Gdc_38138_83_Alarm_Code_C_Clone = CreateGdc_38138_83_Alarm_Code_C_Clone<int>());
			}
			set
			{
				Gdc_38138_83_Alarm_Code_C_Clone.Value = value.Value;
			}
		}
		#endregion 

		#region [Public properties] Gdc_38133_83_Custom_Error_Current_Clone
		private HMI.Core.TypedArgument<T> CreateGdc_38133_83_Custom_Error_Current_Clone<T>()
		{
			// Slot Offset + 3, used as a double argument by the property below; it has no item
			// list and no conversions.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}
		public HMI.Core.TypedArgument<double> Gdc_38133_83_Custom_Error_Current_Clone
		{
			get
			{
				return _Gdc_38133_83_Custom_Error_Current_Clone ?? (_Gdc_38133_83_Custom_Error_Current_Clone = CreateGdc_38133_83_Custom_Error_Current_Clone<double>());
			}
			set
			{
				Gdc_38133_83_Custom_Error_Current_Clone.Value = value.Value;
			}
		}
		#endregion 

		#region [Public properties] Gdc_38079_83_SCO_C_Time_Constant_Clone
		private HMI.Core.TypedArgument<T> CreateGdc_38079_83_SCO_C_Time_Constant_Clone<T>()
		{
			// Slot Offset + 4, also used as a double argument.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		}
		public HMI.Core.TypedArgument<double> Gdc_38079_83_SCO_C_Time_Constant_Clone
		{
			get
			{
				return _Gdc_38079_83_SCO_C_Time_Constant_Clone ?? (_Gdc_38079_83_SCO_C_Time_Constant_Clone = CreateGdc_38079_83_SCO_C_Time_Constant_Clone<double>());
			}
			set
			{
				Gdc_38079_83_SCO_C_Time_Constant_Clone.Value = value.Value;
			}
		}
		#endregion 

        #region [Public properties] Gdc_33137_83_Flow_direction_Clone
        private Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument<T> CreateGdc_33137_83_Flow_direction_Clone<T>()
        {
            // This container yields exactly two entries, with ids ending in 36_0 and 36_1. Those
            // two entries are the combo's items and the only candidates FromValue can return.
            var enumContainer = new Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo<T>("gdc_33137_32_SE_SENSOR_FLOWDIRECTION", Environment, TextResourceManager);
			// The wrapper's constructor takes toComboMember before fromComboMember. FromValue,
			// which maps a raw value to an entry, therefore fills toComboMember, and ToValue fills
			// fromComboMember.
			return new Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 5], 
					TextResourceManager, 
					new HMI.Core.TypedArgumentConversion<T, Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>>(FromValue),
					new HMI.Core.TypedArgumentConversion<Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>, T>(ToValue),
					enumContainer.All);
            Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> FromValue(IArgument a, T v)
            {
                // Each search enumerates All again, but All returns the container's cached
                // entries. If the stored raw value matches neither entry, the result is null.
                return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }
            T ToValue(IArgument a, Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> e)
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
            }
		}
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument<int> Gdc_33137_83_Flow_direction_Clone
		{
			get
			{
				return _Gdc_33137_83_Flow_direction_Clone ?? (_Gdc_33137_83_Flow_direction_Clone = CreateGdc_33137_83_Flow_direction_Clone<int>());
			}
			set
			{
				Gdc_33137_83_Flow_direction_Clone.Value = value.Value;
			}
		}
		#endregion 

        #region [Public properties] Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone
        private Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument<T> CreateGdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone<T>()
        {
            // A three-entry container, with ids ending in 36_0, 36_1 and 36_2, bound to slot
            // Offset + 6.
            var enumContainer = new Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo<T>("gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT", Environment, TextResourceManager);
			return new Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 6], 
					TextResourceManager, 
					new HMI.Core.TypedArgumentConversion<T, Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>>(FromValue),
					new HMI.Core.TypedArgumentConversion<Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>, T>(ToValue),
					enumContainer.All);
            Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> FromValue(IArgument a, T v)
            {
                return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }
            T ToValue(IArgument a, Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> e)
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
            }
		}
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument<int> Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone
		{
			get
			{
				return _Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone ?? (_Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone = CreateGdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone<int>());
			}
			set
			{
				Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone.Value = value.Value;
			}
		}
		#endregion 

        #region [Public properties] Gdc_42005_83_Menu_Display_Clone
        private Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T> CreateGdc_42005_83_Menu_Display_Clone<T>()
        {
            // The last slot, Offset + 7, so Arguments must hold an entry there before this
            // property is first read.
            var enumContainer = new Gdc_42005_32_Menu_Display_FormatInfo<T>("gdc_42005_32_Menu_Display", Environment, TextResourceManager);
			return new Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 7], 
					TextResourceManager, 
					new HMI.Core.TypedArgumentConversion<T, Gdc_42005_32_Menu_Display_FormatInfo_Item<T>>(FromValue),
					new HMI.Core.TypedArgumentConversion<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>, T>(ToValue),
					enumContainer.All);
            Gdc_42005_32_Menu_Display_FormatInfo_Item<T> FromValue(IArgument a, T v)
            {
                return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }
            T ToValue(IArgument a, Gdc_42005_32_Menu_Display_FormatInfo_Item<T> e)
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
            }
		}
		public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> Gdc_42005_83_Menu_Display_Clone
		{
			get
			{
				return _Gdc_42005_83_Menu_Display_Clone ?? (_Gdc_42005_83_Menu_Display_Clone = CreateGdc_42005_83_Menu_Display_Clone<int>());
			}
			set
			{
				Gdc_42005_83_Menu_Display_Clone.Value = value.Value;
			}
		}
		#endregion 

		public int StructureLength
		{
			get
			{
				// Equals the eight slots read above, Offset + 0 to Offset + 7.
				return 8;
			}
		}
		
		/// <summary>
		/// Each yield reads a property, so enumerating builds any wrapper not yet built. The order
		/// follows the slot index, starting at Offset + 0.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				{
					yield return Gdc_14004_83_Tag_Clone;
				}
				{
					yield return Gdc_44079_83_DevVar_C_analog_SIL_Clone;
				}
				{
					yield return Gdc_38138_83_Alarm_Code_C_Clone;
				}
				{
					yield return Gdc_38133_83_Custom_Error_Current_Clone;
				}
				{
					yield return Gdc_38079_83_SCO_C_Time_Constant_Clone;
				}
				{
					yield return Gdc_33137_83_Flow_direction_Clone;
				}
				{
					yield return Gdc_33096_83_SE_SENSOR_LINE_FREQUENCY_SELECT_Clone;
				}
				{
					yield return Gdc_42005_83_Menu_Display_Clone;
				}
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				// Yields nothing, so this contract adds no text resources of its own.
				yield break;
			}
		}
	}
}
