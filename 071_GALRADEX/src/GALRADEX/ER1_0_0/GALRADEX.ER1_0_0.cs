/*
 * Maps a window of fourteen consecutive entries in a shared argument array, starting at a
 * caller-supplied offset, onto typed properties. Plain numeric entries are wrapped in
 * TypedArgument. Enumerated entries also get a format-info container, built from a resource key,
 * plus two conversions between the raw integer and the matching choice item. Each property getter
 * builds its wrapper on first access and caches it in a public field. Setters only copy the Value
 * into that cached wrapper, so a getter, or a direct field assignment, must come before any
 * setter. ClassArguments walks all fourteen wrappers in slot order.
 */
namespace GALRADEX.ER1_0_0
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using HMI.Core;
	using TextResources;

	/// <summary>
	/// Binds one fixed block of fourteen arguments, read relative to Offset, and hands out typed
	/// views over it; the base class holds the arguments, environment and text resource manager.
	/// </summary>
	public  class Struct_50200_ES
		: HMI.Core.ContractGeneration.ContractBase
	{
		/// <summary>
		/// Backing caches for the lazily created wrappers; they are public, so code outside this
		/// class can assign them directly and bypass lazy creation.
		/// </summary>
		public HMI.Core.TypedArgument<System.Double> _Par_50200_ManualCorrectOffset_mm;
		public HMI.Core.TypedArgument<System.Double> _Par_50202_ManualCorrectFactor;
		public GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50204_PeakLostAlarmChoice;
		public GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50205_TempOutOfRangeAlarmChoice;
		public GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50206_OverfillAlarmChoice;
		public GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50207_DirtyLensAlarmChoice;
		public GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<System.Int32> _Par_50208_RFBandSelection;
		public GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<System.Int32> _Par_50209_EventLogFilter;
		public HMI.Core.TypedArgument<System.Double> _Par_50210_LensPeakAmplitudeThreshold;
		public HMI.Core.TypedArgument<System.Int32> _Par_50212_RadarSOCPostProcess;
		public HMI.Core.TypedArgument<System.Double> _Par_50213_TBM_LimitUp_mm;
		public HMI.Core.TypedArgument<System.Double> _Par_50215_TBM_LimitLow_mm;
		public GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50217_SensorNoSignalAlarmChoice;
		public GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> _Par_50218_SensorVoltageAlarmChoice;
		/// <summary>
		/// Index of the first slot; the fields read slots Offset through Offset + 13, so with an
		/// offset of 28 the last slot read is index 41, and the array must hold at least Offset +
		/// 14 entries.
		/// </summary>
		public int Offset { get; }

		/// <summary>
		/// Only stores the offset; no slot is read and no wrapper is built until a property or
		/// ClassArguments is accessed.
		/// </summary>
		public Struct_50200_ES( HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset )
			: base( arguments, environment, textResourceManager )
		{
			this.Offset = offset;
		}

		/// <summary>
		/// Wraps slot Offset + 0; the generic parameter lets the getter choose the value type,
		/// which here is Double.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50200_ManualCorrectOffset_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset], this.TextResourceManager );
		}

		public HMI.Core.TypedArgument<System.Double> Par_50200_ManualCorrectOffset_mm
		{
			get
			{
				// First access creates the wrapper and stores it through the assignment
				// expression; later reads return the same instance, so every caller shares one
				// wrapper per slot.
				return this._Par_50200_ManualCorrectOffset_mm ?? (this._Par_50200_ManualCorrectOffset_mm = CreatePar_50200_ManualCorrectOffset_mm<System.Double>());
			}
			set
			{
				// Copies only the incoming Value into the cached wrapper, and the passed wrapper
				// itself is not kept; if the field is still null because the getter was never
				// called, this dereference throws NullReferenceException.
				this._Par_50200_ManualCorrectOffset_mm.Value = value.Value;
			}
		}

		/// <summary>
		/// Reads slot Offset + 1; the name numbers jump from 50200 to 50202, but the slot indices
		/// are consecutive and do not follow the name numbers.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50202_ManualCorrectFactor<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset + 1], this.TextResourceManager );
		}

		public HMI.Core.TypedArgument<System.Double> Par_50202_ManualCorrectFactor
		{
			get
			{
				return this._Par_50202_ManualCorrectFactor ?? (this._Par_50202_ManualCorrectFactor = CreatePar_50202_ManualCorrectFactor<System.Double>());
			}
			set
			{
				this._Par_50202_ManualCorrectFactor.Value = value.Value;
			}
		}

		/// <summary>
		/// Builds an enumerated wrapper for slot Offset + 2, together with the choice list and the
		/// conversions it needs.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50204_PeakLostAlarmChoice<T>()
		{
			// Builds a new choice container, keyed by the resource string, environment and text
			// manager, each time the wrapper is created; the lambdas below capture it.
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo<T>( "par_50204", this.Environment, this.TextResourceManager );
			// The first conversion maps a raw value to the first item in All whose Value matches
			// under EnumFieldConverter equality; if no item matches, FirstOrDefault gives the item
			// type's default. The second maps an item back through ConvertFrom<Int32>. All is also
			// passed as the set of available choices.
			return new GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 2], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50204_PeakLostAlarmChoice
		{
			get
			{
				// Same lazy create-and-cache step as the numeric properties, typed with Int32 as
				// the raw value.
				return this._Par_50204_PeakLostAlarmChoice ?? (this._Par_50204_PeakLostAlarmChoice = CreatePar_50204_PeakLostAlarmChoice<System.Int32>());
			}
			// Both sides are cast to TypedArgument<Int32> so the raw integer is copied directly,
			// without passing through the item conversions; a null cached field casts to null and
			// then throws on Value.
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50204_PeakLostAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Same enumerated pattern as above, bound to slot Offset + 3 with its own choice
		/// container.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50205_TempOutOfRangeAlarmChoice<T>()
		{
			// Resource key for this choice list; the container is rebuilt only if the cached field
			// is cleared.
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo<T>( "par_50205", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 3], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50205_TempOutOfRangeAlarmChoice
		{
			get
			{
				// Caches on first read; the setter below relies on this having run.
				return this._Par_50205_TempOutOfRangeAlarmChoice ?? (this._Par_50205_TempOutOfRangeAlarmChoice = CreatePar_50205_TempOutOfRangeAlarmChoice<System.Int32>());
			}
			// Raw integer copy through the base TypedArgument<Int32> view, as in the other choice
			// setters.
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50205_TempOutOfRangeAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for slot Offset + 4.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50206_OverfillAlarmChoice<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo<T>( "par_50206", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 4], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50206_OverfillAlarmChoice
		{
			get
			{
				// Lazy creation; repeated reads return the same instance.
				return this._Par_50206_OverfillAlarmChoice ?? (this._Par_50206_OverfillAlarmChoice = CreatePar_50206_OverfillAlarmChoice<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50206_OverfillAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for slot Offset + 5.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50207_DirtyLensAlarmChoice<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo<T>( "par_50207", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 5], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50207_DirtyLensAlarmChoice
		{
			get
			{
				// Lazy creation, as above.
				return this._Par_50207_DirtyLensAlarmChoice ?? (this._Par_50207_DirtyLensAlarmChoice = CreatePar_50207_DirtyLensAlarmChoice<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50207_DirtyLensAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for slot Offset + 6.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T> CreatePar_50208_RFBandSelection<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo<T>( "par_50208", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 6], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<System.Int32> Par_50208_RFBandSelection
		{
			get
			{
				// Lazy creation, as above.
				return this._Par_50208_RFBandSelection ?? (this._Par_50208_RFBandSelection = CreatePar_50208_RFBandSelection<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50208_RFBandSelection).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for slot Offset + 7; the last of the six consecutive choice slots
		/// that start at Offset + 2.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T> CreatePar_50209_EventLogFilter<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo<T>( "par_50209", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 7], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<System.Int32> Par_50209_EventLogFilter
		{
			get
			{
				// Lazy creation, as above.
				return this._Par_50209_EventLogFilter ?? (this._Par_50209_EventLogFilter = CreatePar_50209_EventLogFilter<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50209_EventLogFilter).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Plain wrapper for slot Offset + 8; like the first two slots it carries no choice list,
		/// so any value passes through without item matching.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50210_LensPeakAmplitudeThreshold<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset + 8], this.TextResourceManager );
		}

		public HMI.Core.TypedArgument<System.Double> Par_50210_LensPeakAmplitudeThreshold
		{
			get
			{
				// Lazy creation typed as Double.
				return this._Par_50210_LensPeakAmplitudeThreshold ?? (this._Par_50210_LensPeakAmplitudeThreshold = CreatePar_50210_LensPeakAmplitudeThreshold<System.Double>());
			}
			set
			{
				// Value-only copy; the cached field must already be non-null.
				this._Par_50210_LensPeakAmplitudeThreshold.Value = value.Value;
			}
		}

		/// <summary>
		/// Slot Offset + 9; the name number skips 50211, but the slot index still advances by one.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50212_RadarSOCPostProcess<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset + 9], this.TextResourceManager );
		}

		/// <summary>
		/// Typed as Int32, but with no choice container, so the value is a bare integer with no
		/// item lookup.
		/// </summary>
		public HMI.Core.TypedArgument<System.Int32> Par_50212_RadarSOCPostProcess
		{
			get
			{
				return this._Par_50212_RadarSOCPostProcess ?? (this._Par_50212_RadarSOCPostProcess = CreatePar_50212_RadarSOCPostProcess<System.Int32>());
			}
			set
			{
				// Value-only copy into the cached Int32 wrapper.
				this._Par_50212_RadarSOCPostProcess.Value = value.Value;
			}
		}

		/// <summary>
		/// Slot Offset + 10, read as Double.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50213_TBM_LimitUp_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset + 10], this.TextResourceManager );
		}

		public HMI.Core.TypedArgument<System.Double> Par_50213_TBM_LimitUp_mm
		{
			get
			{
				return this._Par_50213_TBM_LimitUp_mm ?? (this._Par_50213_TBM_LimitUp_mm = CreatePar_50213_TBM_LimitUp_mm<System.Double>());
			}
			set
			{
				// Value-only copy; the getter must have run first.
				this._Par_50213_TBM_LimitUp_mm.Value = value.Value;
			}
		}

		/// <summary>
		/// Slot Offset + 11; the name numbers skip 50214, while the slot stays consecutive.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50215_TBM_LimitLow_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>( this.Arguments[this.Offset + 11], this.TextResourceManager );
		}

		public HMI.Core.TypedArgument<System.Double> Par_50215_TBM_LimitLow_mm
		{
			get
			{
				return this._Par_50215_TBM_LimitLow_mm ?? (this._Par_50215_TBM_LimitLow_mm = CreatePar_50215_TBM_LimitLow_mm<System.Double>());
			}
			set
			{
				// Value-only copy, as for the other numeric slots.
				this._Par_50215_TBM_LimitLow_mm.Value = value.Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for slot Offset + 12; the name numbers skip 50216, and the slot stays
		/// consecutive.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50217_SensorNoSignalAlarmChoice<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T>( "par_50217", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 12], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50217_SensorNoSignalAlarmChoice
		{
			get
			{
				// Lazy creation, as above.
				return this._Par_50217_SensorNoSignalAlarmChoice ?? (this._Par_50217_SensorNoSignalAlarmChoice = CreatePar_50217_SensorNoSignalAlarmChoice<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50217_SensorNoSignalAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Enumerated wrapper for the last slot, Offset + 13.
		/// </summary>
		private GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50218_SensorVoltageAlarmChoice<T>()
		{
			var enumContainer_ = new GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo<T>( "par_50218", this.Environment, this.TextResourceManager );
			return new GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T>( this.Arguments[this.Offset + 13], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>>( ( a, v ) => enumContainer_.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality( v, e.Value ) ) ), new HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T>( ( a, e ) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<System.Int32>( e.Value ) ), enumContainer_.All );
		}

		public GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<System.Int32> Par_50218_SensorVoltageAlarmChoice
		{
			get
			{
				// Lazy creation, as above.
				return this._Par_50218_SensorVoltageAlarmChoice ?? (this._Par_50218_SensorVoltageAlarmChoice = CreatePar_50218_SensorVoltageAlarmChoice<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)this._Par_50218_SensorVoltageAlarmChoice).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}

		/// <summary>
		/// Equals the number of slots this class reads, Offset through Offset + 13; changing the
		/// slot count requires updating this value and ClassArguments together.
		/// </summary>
		public int StructureLength => 14;

		/// <summary>
		/// Iterator that yields through the public getters, so enumerating it creates any wrapper
		/// not yet built. Its order matches slot order, from Offset + 0 to Offset + 13.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield return this.Par_50200_ManualCorrectOffset_mm;
				yield return this.Par_50202_ManualCorrectFactor;
				yield return this.Par_50204_PeakLostAlarmChoice;
				yield return this.Par_50205_TempOutOfRangeAlarmChoice;
				yield return this.Par_50206_OverfillAlarmChoice;
				yield return this.Par_50207_DirtyLensAlarmChoice;
				yield return this.Par_50208_RFBandSelection;
				yield return this.Par_50209_EventLogFilter;
				yield return this.Par_50210_LensPeakAmplitudeThreshold;
				yield return this.Par_50212_RadarSOCPostProcess;
				yield return this.Par_50213_TBM_LimitUp_mm;
				yield return this.Par_50215_TBM_LimitLow_mm;
				yield return this.Par_50217_SensorNoSignalAlarmChoice;
				yield return this.Par_50218_SensorVoltageAlarmChoice;
				// Ends the sequence after exactly fourteen items, matching StructureLength.
				yield break;
			}
		}

		/// <summary>
		/// Always yields an empty sequence; the choice containers take the text resource manager
		/// directly instead of exposing resources here.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				// Ending at once makes the iterator return no items at all.
				yield break;
			}
		}
	}
}
