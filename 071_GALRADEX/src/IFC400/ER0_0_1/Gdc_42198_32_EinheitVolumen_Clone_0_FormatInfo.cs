/*
 * Holds fourteen enumeration entries and hands each one out as a cached item object. Each property
 * creates its item on first read from the inherited ValuesGetter, a fixed id string and the
 * TextResourceManager, then stores it in the public backing field, so later reads return the same
 * instance. The item reads its own Name, Help, Value, Image and ExtraInformation through that
 * getter, keyed by the id. All walks the fourteen properties in declaration order. The argument
 * factory in VolumeFlow_Measurement_ES searches that sequence with FirstOrDefault to map a raw
 * value to an item, so this order decides which entry is found first.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using Components.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>Format information for Gdc_42198_32_EinheitVolumen_Clone_0. </summary>
	public class Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, ILocalizable
	{
		
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_240;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_Liter;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_Hectoliter;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_CubicMeter;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_InternationalCubicInch;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_InternationalCubicFoot;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_InternationalCubicYard;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallon;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_ImperialGallon;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_241;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UsCustomaryOilBarrel;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_242;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_243;
		/// <summary></summary>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_249;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo"/> class.
		/// </summary>
		/// <param name="name">Data addressing name</param>
		/// <param name="environment">Data Environment</param>
		/// <param name="textResourceManager">Text resource manager.</param>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.String" CoreDataType="IFC400.Tp_UNIT_INF_240"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_240{
			// Getter only, so an entry can be swapped only by assigning the public backing field,
			// and the getter then returns whatever was assigned there.
			get {
				// The ?? assignment keeps one item per container. Because the item also caches
				// each field after its first parse, repeated reads never query the getter twice
				// for the same field. The id is passed exactly as written, with a lowercase prefix
				// unlike the property name, and it is the only key used for the field lookups.
				return _Tp_UNIT_INF_240 ?? (_Tp_UNIT_INF_240 = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_240", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_Liter"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_Liter{
			get {
				// Creating the item performs no data access, because the getter is called only
				// when one of the item's fields, such as Value, is first read.
				return _Tp_Liter ?? (_Tp_Liter = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Liter", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_Hectoliter"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_Hectoliter{
			get {
				return _Tp_Hectoliter ?? (_Tp_Hectoliter = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Hectoliter", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_CubicMeter"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_CubicMeter{
			get {
				return _Tp_CubicMeter ?? (_Tp_CubicMeter = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeter", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_InternationalCubicInch"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_InternationalCubicInch{
			get {
				// Every entry follows the same lazy pattern. Only the id string differs, so a new
				// entry needs its own backing field, property and id.
				return _Tp_InternationalCubicInch ?? (_Tp_InternationalCubicInch = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicInch", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_InternationalCubicFoot"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_InternationalCubicFoot{
			get {
				return _Tp_InternationalCubicFoot ?? (_Tp_InternationalCubicFoot = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFoot", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_InternationalCubicYard"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_InternationalCubicYard{
			get {
				return _Tp_InternationalCubicYard ?? (_Tp_InternationalCubicYard = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicYard", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_UsCustomaryLiquidGallon"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallon{
			get {
				return _Tp_UsCustomaryLiquidGallon ?? (_Tp_UsCustomaryLiquidGallon = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallon", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_ImperialGallon"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_ImperialGallon{
			get {
				return _Tp_ImperialGallon ?? (_Tp_ImperialGallon = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_ImperialGallon", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.String" CoreDataType="IFC400.Tp_UNIT_INF_241"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_241{
			get {
				// Entries with the UNIT_INF prefix sit between the named units. For value lookup,
				// only their position in All matters, not their name.
				return _Tp_UNIT_INF_241 ?? (_Tp_UNIT_INF_241 = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_241", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Tp_UsCustomaryOilBarrel"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UsCustomaryOilBarrel{
			get {
				return _Tp_UsCustomaryOilBarrel ?? (_Tp_UsCustomaryOilBarrel = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryOilBarrel", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.String" CoreDataType="IFC400.Tp_UNIT_INF_242"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_242{
			get {
				return _Tp_UNIT_INF_242 ?? (_Tp_UNIT_INF_242 = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_242", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.String" CoreDataType="IFC400.Tp_UNIT_INF_243"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_243{
			get {
				return _Tp_UNIT_INF_243 ?? (_Tp_UNIT_INF_243 = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_243", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.String" CoreDataType="IFC400.Tp_UNIT_INF_249"></Value></example>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_249{
			get {
				// Last entry. Any entry added to this class must also be yielded from All, or
				// value lookups and the list of all combo values will not include it.
				return _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_249", TextResourceManager));
			}
		}

		/// <summary></summary>
		/// <value>IEnumerable of <see cref="Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item{T}"/>.</value>
		public IEnumerable<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>> All {
			// All is an iterator, so each enumeration reads the properties again, but after the
			// first pass they return cached items. For example, when a raw value equals
			// Tp_Hectoliter's Value, FirstOrDefault reads Tp_UNIT_INF_240, Tp_Liter and
			// Tp_Hectoliter, parsing each one's Value, and then stops. The other eleven items are
			// not created by that lookup.
			get {
				// Reading the property here is what creates the item, so the consumer's stopping
				// point limits how many items exist.
				yield return Tp_UNIT_INF_240;
				yield return Tp_Liter;
				yield return Tp_Hectoliter;
				yield return Tp_CubicMeter;
				yield return Tp_InternationalCubicInch;
				yield return Tp_InternationalCubicFoot;
				yield return Tp_InternationalCubicYard;
				// If two entries share the same Value, the one yielded earlier is returned by the
				// lookup, and the later one is unreachable through it.
				yield return Tp_UsCustomaryLiquidGallon;
				yield return Tp_ImperialGallon;
				yield return Tp_UNIT_INF_241;
				yield return Tp_UsCustomaryOilBarrel;
				yield return Tp_UNIT_INF_242;
				yield return Tp_UNIT_INF_243;
				yield return Tp_UNIT_INF_249;
				// This only ends the sequence, so the count stays at fourteen, matching the
				// fourteen backing fields.
				yield break;
			}
		}
		
	}
}
