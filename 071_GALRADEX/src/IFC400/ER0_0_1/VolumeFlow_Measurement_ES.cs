using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Class VolumeFlow_Measurement_ES.
	/// </summary>
	public class VolumeFlow_Measurement_ES : ContractBase
	{
		/// <summary></summary>
		public TypedArgument<double> _VolumeFlow_Measurement;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;
		/// <summary></summary>
		public TypedArgument<double> _Gdc_01688_28_SE_CONT_MIN_VFLOW;
		/// <summary></summary>
		public TypedArgument<double> _Gdc_01687_28_SE_CONT_MAX_VFLOW;
		/// <summary></summary>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask;
		/// <summary>Offset which needs to be added to indices when addressing arguments by index.</summary>
		public int Offset { get; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VolumeFlow_Measurement_ES"/> class.
		/// </summary>
		/// <param name="arguments">Array with arguments.</param>
		/// <param name="environment">Environment used for data layer.</param>
		/// <param name="textResourceManager"><see cref="ITextResourceManager"/> instance used for localization.</param>
		/// <param name="offset">Value which needs to be added to indices when addressing arguments by index.</param>
		public VolumeFlow_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments : arguments, environment : environment, textResourceManager : textResourceManager)
		{
			// The offset is stored before any argument is created, because every lazy factory
			// below indexes Arguments relative to it; with offset 3 the five arguments occupy
			// slots 3 to 7.
			Offset = offset;
		}
		
		
		#region ClassMembers
		
		
		/// <summary>
		/// Slot Offset + 0 holds the measured volume flow; the slot order here must match the order
		/// in ClassArguments and the count in StructureLength.
		/// </summary>
		private TypedArgument<T> CreateVolumeFlow_Measurement<T>() => new TypedArgument<T>(Arguments[Offset], TextResourceManager);
		/// <summary></summary>
		/// <example><Argument Type="System.Double" ValueType="Variable" DataGetter="DataAccessLayer.Gdc_50048_13_VOLUME_FLOW" DataSetter="DataAccessLayer.Gdc_50048_13_VOLUME_FLOW" /></example>
		public TypedArgument<double> VolumeFlow_Measurement {
			get { return _VolumeFlow_Measurement ?? (_VolumeFlow_Measurement = CreateVolumeFlow_Measurement<double>()); }
			// The setter copies only the value into the existing argument and never replaces the
			// instance, so it throws a NullReferenceException if the getter has not been read
			// first.
			set { _VolumeFlow_Measurement.Value = value.Value; }
		}
		
		
		private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
		{
			var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", Environment, TextResourceManager);
			// Maps a raw data-layer value to the first unit whose Value compares equal; a raw
			// value matching no unit yields null rather than an exception.
			TypedArgumentConversion<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>> toComboMember = (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
			// Slot Offset + 1 holds the volume unit; the reverse conversion turns the chosen combo
			// member back into the raw value written to the data layer.
			return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		/// <summary></summary>
		/// <example><Argument Type="System.Int32" ValueType="Variable" DataGetter="DataAccessLayer.Gdc_42198_32_EinheitVolumen_Clone_0" DataSetter="DataAccessLayer.Gdc_42198_32_EinheitVolumen_Clone_0" /></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0 {
			get { return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = CreateGdc_42198_32_EinheitVolumen_Clone_0<int>()); }
			// Both sides are cast to TypedArgument<int> so only the raw unit value is copied; as
			// with the other setters, the backing field must already exist.
			set { ((TypedArgument<int>)_Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((TypedArgument<int>)value).Value; }
		}
		
		
		/// <summary>
		/// Slot Offset + 2 holds the lower flow limit.
		/// </summary>
		private TypedArgument<T> CreateGdc_01688_28_SE_CONT_MIN_VFLOW<T>() => new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		/// <summary></summary>
		/// <example><Argument Type="System.Double" ValueType="Variable" DataGetter="DataAccessLayer.Gdc_01688_28_SE_CONT_MIN_VFLOW" DataSetter="DataAccessLayer.Gdc_01688_28_SE_CONT_MIN_VFLOW" /></example>
		public TypedArgument<double> Gdc_01688_28_SE_CONT_MIN_VFLOW {
			get { return _Gdc_01688_28_SE_CONT_MIN_VFLOW ?? (_Gdc_01688_28_SE_CONT_MIN_VFLOW = CreateGdc_01688_28_SE_CONT_MIN_VFLOW<double>()); }
			set { _Gdc_01688_28_SE_CONT_MIN_VFLOW.Value = value.Value; }
		}
		
		
		/// <summary>
		/// Slot Offset + 3 holds the upper flow limit.
		/// </summary>
		private TypedArgument<T> CreateGdc_01687_28_SE_CONT_MAX_VFLOW<T>() => new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		/// <summary></summary>
		/// <example><Argument Type="System.Double" ValueType="Variable" DataGetter="DataAccessLayer.Gdc_01687_28_SE_CONT_MAX_VFLOW" DataSetter="DataAccessLayer.Gdc_01687_28_SE_CONT_MAX_VFLOW" /></example>
		public TypedArgument<double> Gdc_01687_28_SE_CONT_MAX_VFLOW {
			get { return _Gdc_01687_28_SE_CONT_MAX_VFLOW ?? (_Gdc_01687_28_SE_CONT_MAX_VFLOW = CreateGdc_01687_28_SE_CONT_MAX_VFLOW<double>()); }
			set { _Gdc_01687_28_SE_CONT_MAX_VFLOW.Value = value.Value; }
		}
		
		
		private VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask<T>()
		{
			var enumContainer = new VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			// A raw switch value that matches neither the disabled nor the enabled entry maps to
			// null.
			TypedArgumentConversion<T, VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember = (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
			// Slot Offset + 4 holds the cyclic telegram switch, which is the last slot of this
			// structure.
			return new VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		/// <summary></summary>
		/// <example><Argument Type="System.Int32" ValueType="Text" Text="Enabled" DataGetter="DataAccessLayer.VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask" DataSetter="DataAccessLayer.VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask" /></example>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask {
			get { return _VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask ?? (_VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask = CreateVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask<int>()); }
			set { ((TypedArgument<int>)_VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask).Value = ((TypedArgument<int>)value).Value; }
		}
		
		
		/// <summary>Length of the structure.</summary>
		/// <value>The structure length.</value>
		public int StructureLength{
			// Five arguments, from Offset through Offset + 4; this must change together with the
			// factories and ClassArguments whenever a slot is added or removed.
			get { return 5; }
		}
		
		
		/// <summary>Lists all arguments of the class.</summary>
		/// <value>An <see cref="T:System.Collections.Generic.IEnumerable`1" /> collection containing all <see cref="T:HMI.Core.IArgument" /> objects.</value>
		public IEnumerable<IArgument> ClassArguments{
			get {
				// Reading each property here creates its argument on first use, so enumerating
				// this list also makes the setters usable.
				yield return VolumeFlow_Measurement;
				yield return Gdc_42198_32_EinheitVolumen_Clone_0;
				yield return Gdc_01688_28_SE_CONT_MIN_VFLOW;
				yield return Gdc_01687_28_SE_CONT_MAX_VFLOW;
				yield return VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask;
				yield break;
			}
		}
		
		/// <summary>Lists all text resources  of the class.</summary>
		/// <value>A list of <see cref="T:TextResources.ITextResource" /> objects.</value>
		public IEnumerable<ITextResource> TextResources{
			get {
				// This contract contributes no text resources of its own; labels come from the
				// enumeration items.
				yield break;
			}
		}
		#endregion
	}
}
