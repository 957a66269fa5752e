namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Selectable list of conversion table units: flow rates first, then volumes, then lengths.
	/// Each entry is built on first access and then cached, so every read returns the same
	/// instance.
	/// </summary>
	public class UnitPar_50602_ConversionTableUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Public backing fields. Assigning one replaces what its getter returns, and setting it
		/// back to null makes the next read build a fresh entry.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Liter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFoot;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallon;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_ImperialGallon;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryOilBarrel;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Meter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Centimeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Millimeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalFoot;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalInch;

		public UnitPar_50602_ConversionTableUnit_FormatInfo(
			string name,
			HMI.Core.IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager
		)
			:base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// The id string must match the metadata key exactly. It starts lower-case, unlike the
		/// property name, so keep that spelling when adding entries.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerSecond
		{
			get
			{
				// The first read creates the entry and stores it in the field. Later reads return
				// that stored instance, so comparisons by reference stay valid.
				return _Tp_CubicMeterPerSecond ?? 
					(_Tp_CubicMeterPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerMinute
		{
			get
			{
				return _Tp_CubicMeterPerMinute ?? 
					(_Tp_CubicMeterPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerHour
		{
			get
			{
				return _Tp_CubicMeterPerHour ?? 
					(_Tp_CubicMeterPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerSecond
		{
			get
			{
				return _Tp_LiterPerSecond ?? 
					(_Tp_LiterPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerMinute
		{
			get
			{
				return _Tp_LiterPerMinute ?? 
					(_Tp_LiterPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerHour
		{
			get
			{
				return _Tp_LiterPerHour ?? 
					(_Tp_LiterPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerSecond
		{
			get
			{
				return _Tp_InternationalCubicFootPerSecond ?? 
					(_Tp_InternationalCubicFootPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerMinute
		{
			get
			{
				return _Tp_InternationalCubicFootPerMinute ?? 
					(_Tp_InternationalCubicFootPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerHour
		{
			get
			{
				return _Tp_InternationalCubicFootPerHour ?? 
					(_Tp_InternationalCubicFootPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerSecond
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerSecond ?? 
					(_Tp_UsCustomaryLiquidGallonPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerMinute
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerMinute ?? 
					(_Tp_UsCustomaryLiquidGallonPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerHour
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerHour ?? 
					(_Tp_UsCustomaryLiquidGallonPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerHour", TextResourceManager));
			}
		}

		/// <summary>
		/// From here on the entries are volume units rather than rates. Their ids follow the same
		/// lower-case key pattern as the rate entries.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeter
		{
			get
			{
				return _Tp_CubicMeter ?? 
					(_Tp_CubicMeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Liter
		{
			get
			{
				return _Tp_Liter ?? 
					(_Tp_Liter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Liter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFoot
		{
			get
			{
				return _Tp_InternationalCubicFoot ?? 
					(_Tp_InternationalCubicFoot = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFoot", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallon
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallon ?? 
					(_Tp_UsCustomaryLiquidGallon = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallon", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_ImperialGallon
		{
			get
			{
				return _Tp_ImperialGallon ?? 
					(_Tp_ImperialGallon = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_ImperialGallon", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryOilBarrel
		{
			get
			{
				return _Tp_UsCustomaryOilBarrel ?? 
					(_Tp_UsCustomaryOilBarrel = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryOilBarrel", TextResourceManager));
			}
		}

		/// <summary>
		/// Length units. They use the same key pattern and caching as the entries above.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Meter
		{
			get
			{
				return _Tp_Meter ?? 
					(_Tp_Meter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Meter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Centimeter
		{
			get
			{
				return _Tp_Centimeter ?? 
					(_Tp_Centimeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Centimeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Millimeter
		{
			get
			{
				return _Tp_Millimeter ?? 
					(_Tp_Millimeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Millimeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalFoot
		{
			get
			{
				return _Tp_InternationalFoot ?? 
					(_Tp_InternationalFoot = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFoot", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalInch
		{
			get
			{
				return _Tp_InternationalInch ?? 
					(_Tp_InternationalInch = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalInch", TextResourceManager));
			}
		}

		/// <summary>
		/// Yield order is the order the list shows: twelve flow rates, six volumes, then five
		/// lengths, 23 entries in all. Each enumeration starts again from the first entry, and a
		/// full pass creates every entry.
		/// </summary>
		public System.Collections.Generic.IEnumerable<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Tp_CubicMeterPerSecond;
				yield return Tp_CubicMeterPerMinute;
				yield return Tp_CubicMeterPerHour;
				yield return Tp_LiterPerSecond;
				yield return Tp_LiterPerMinute;
				yield return Tp_LiterPerHour;
				yield return Tp_InternationalCubicFootPerSecond;
				yield return Tp_InternationalCubicFootPerMinute;
				yield return Tp_InternationalCubicFootPerHour;
				yield return Tp_UsCustomaryLiquidGallonPerSecond;
				yield return Tp_UsCustomaryLiquidGallonPerMinute;
				yield return Tp_UsCustomaryLiquidGallonPerHour;
				yield return Tp_CubicMeter;
				yield return Tp_Liter;
				yield return Tp_InternationalCubicFoot;
				yield return Tp_UsCustomaryLiquidGallon;
				yield return Tp_ImperialGallon;
				yield return Tp_UsCustomaryOilBarrel;
				yield return Tp_Meter;
				yield return Tp_Centimeter;
				yield return Tp_Millimeter;
				yield return Tp_InternationalFoot;
				yield return Tp_InternationalInch;
			}
		}
	}
}
