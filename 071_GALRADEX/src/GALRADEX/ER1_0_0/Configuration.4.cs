namespace GALRADEX.ER1_0_0
{
	public partial class Configuration : 
		global::HMI.Core.ContractGeneration.ContractBase,
		global::Configuration.Service.Contract.IConfigurationServiceContract,
		global::HMI.Core.Services.IServiceHmiContract,
		global::HMI.Core.IHmiContract,
		global::HMI.Core.Services.ICriticalDependencies
	{
		#region Methods
	#region Properties

		/// <summary>
		/// Builds the typed argument for slot Offset + 85 together with its list of allowed
		/// choices. The choice list is created under the key "par_50710" from the current
		/// Environment and TextResourceManager. The two converters close over that same list, so
		/// the argument and its choices stay consistent for the life of the instance.
		/// </summary>
		private Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50710_LocDisp_2ndPage_2ndVariable<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T>("par_50710", Environment, TextResourceManager);
			// The value-to-item lookup uses object.Equals, so a boxed Int32 only matches an item
			// whose Value is also an Int32 with the same number. If no item matches,
			// FirstOrDefault returns the default of the item type rather than throwing. If two
			// items share a value, the one that comes first in All wins.
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			// This maps a selected item back to its raw value and is the inverse of the lookup
			// above. A round trip only holds for values present in All.
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			// The slot index is fixed relative to Offset. With Offset 0 this reads Arguments[85],
			// and with Offset 10 it reads Arguments[95]. The slots in this group run without gaps
			// from Offset + 85 to Offset + 110, one per property. Reordering or reusing an index
			// would bind a property to another parameter's value.
			return new global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 85], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50710_LocDisp_2ndPage_2ndVariable
		{
			get
			{
				// The argument is created on first read and then cached, so every later read
				// returns the same instance. Anything bound to it keeps seeing updates for as long
				// as this instance lives.
				return _Par_50710_LocDisp_2ndPage_2ndVariable ?? (_Par_50710_LocDisp_2ndPage_2ndVariable = CreatePar_50710_LocDisp_2ndPage_2ndVariable<global::System.Int32>());
			}
			// Assignment copies only the Value into the cached argument and never replaces the
			// instance. Holders of the earlier reference therefore stay attached. Both sides are
			// cast to TypedArgument<Int32>, so only the raw integer carries over, not the other
			// instance's choice list.
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50710_LocDisp_2ndPage_2ndVariable).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The display format for the second variable is keyed "par_50711" at slot Offset + 86.
		/// </summary>
		private Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T>("par_50711", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 86], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50711_LocDisp_2ndPage_2ndDisplayFormat
		{
			get
			{
				return _Par_50711_LocDisp_2ndPage_2ndDisplayFormat ?? (_Par_50711_LocDisp_2ndPage_2ndDisplayFormat = CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50711_LocDisp_2ndPage_2ndDisplayFormat).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The third variable of the second page is keyed "par_50712" at slot Offset + 87.
		/// </summary>
		private Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50712_LocDisp_2ndPage_3rdVariable<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T>("par_50712", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 87], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50712_LocDisp_2ndPage_3rdVariable
		{
			get
			{
				return _Par_50712_LocDisp_2ndPage_3rdVariable ?? (_Par_50712_LocDisp_2ndPage_3rdVariable = CreatePar_50712_LocDisp_2ndPage_3rdVariable<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50712_LocDisp_2ndPage_3rdVariable).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The member name keeps the spelling "3rt". The choice-list key "par_50713" and slot
		/// Offset + 88 are what bind it.
		/// </summary>
		private Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T>("par_50713", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 88], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50713_LocDisp_2ndPage_3rtDisplayFormat
		{
			get
			{
				return _Par_50713_LocDisp_2ndPage_3rtDisplayFormat ?? (_Par_50713_LocDisp_2ndPage_3rtDisplayFormat = CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50713_LocDisp_2ndPage_3rtDisplayFormat).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The backlight is an enumerated choice keyed "par_50714" at slot Offset + 89.
		/// </summary>
		private Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T> CreatePar_50714_LocDisp_Backlight<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo<T>("par_50714", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 89], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50714_LocDisp_Backlight
		{
			get
			{
				return _Par_50714_LocDisp_Backlight ?? (_Par_50714_LocDisp_Backlight = CreatePar_50714_LocDisp_Backlight<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50714_LocDisp_Backlight).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// A plain typed argument with no choice list, so any Int32 the argument accepts can be
		/// stored. Any range limits are not enforced here.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50715_LocDisp_Contrast<T>()
		{
			// This slot is Offset + 90, placed between the backlight slot at 89 and the
			// output-function slot at 91.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 90], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Int32> Par_50715_LocDisp_Contrast
		{
			get
			{
				return _Par_50715_LocDisp_Contrast ?? (_Par_50715_LocDisp_Contrast = CreatePar_50715_LocDisp_Contrast<global::System.Int32>());
			}
			set
			{
				// Only the Value is transferred, so the cached instance and its bindings stay in
				// place.
				_Par_50715_LocDisp_Contrast.Value = value.Value;
			}
		}
		/// <summary>
		/// This is the first of the current-output parameters. Its choice list uses the key
		/// "par_52000" and its slot is Offset + 91.
		/// </summary>
		private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 91], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52000_CO_Output1Function_PV
		{
			get
			{
				return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52000_CO_Output1Function_PV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The output functions SV, TV and FV follow at slots Offset + 92, 93 and 94, each with its
		/// own choice list.
		/// </summary>
		private Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T> CreatePar_52001_CO_OutputFunction_SV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo<T>("par_52001", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 92], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52001_CO_OutputFunction_SV
		{
			get
			{
				return _Par_52001_CO_OutputFunction_SV ?? (_Par_52001_CO_OutputFunction_SV = CreatePar_52001_CO_OutputFunction_SV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52001_CO_OutputFunction_SV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		private Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T> CreatePar_52002_CO_OutputFunction_TV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo<T>("par_52002", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 93], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52002_CO_OutputFunction_TV
		{
			get
			{
				return _Par_52002_CO_OutputFunction_TV ?? (_Par_52002_CO_OutputFunction_TV = CreatePar_52002_CO_OutputFunction_TV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52002_CO_OutputFunction_TV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		private Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T> CreatePar_52003_CO_OutputFunction_FV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo<T>("par_52003", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 94], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52003_CO_OutputFunction_FV
		{
			get
			{
				return _Par_52003_CO_OutputFunction_FV ?? (_Par_52003_CO_OutputFunction_FV = CreatePar_52003_CO_OutputFunction_FV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52003_CO_OutputFunction_FV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The range is chosen from a fixed list keyed "par_52004" rather than entered as a number.
		/// </summary>
		private Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T> CreatePar_52004_CO_Output1Range<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo<T>("par_52004", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 95], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52004_CO_Output1Range
		{
			get
			{
				return _Par_52004_CO_Output1Range ?? (_Par_52004_CO_Output1Range = CreatePar_52004_CO_Output1Range<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52004_CO_Output1Range).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The error delay is also an enumerated choice, keyed "par_52005", so only values that
		/// appear in its list map to an item.
		/// </summary>
		private Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T> CreatePar_52005_CO_Output1ErrorDelay<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo<T>("par_52005", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 96], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52005_CO_Output1ErrorDelay
		{
			get
			{
				return _Par_52005_CO_Output1ErrorDelay ?? (_Par_52005_CO_Output1ErrorDelay = CreatePar_52005_CO_Output1ErrorDelay<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52005_CO_Output1ErrorDelay).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The scale bounds are typed as Double and have no choice list. Nothing here keeps the
		/// minimum below the maximum.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
		{
			// Slot Offset + 97. The maximum uses the next slot, 98, even though the parameter
			// numbers are 52006 and 52008.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 97], TextResourceManager);
		}
		/// <summary>
		/// Reads create and cache the argument as a Double-typed argument on first access.
		/// </summary>
		public HMI.Core.TypedArgument<global::System.Double> Par_52006_CO_Output1ScaleMin
		{
			get
			{
				return _Par_52006_CO_Output1ScaleMin ?? (_Par_52006_CO_Output1ScaleMin = CreatePar_52006_CO_Output1ScaleMin<global::System.Double>());
			}
			set
			{
				_Par_52006_CO_Output1ScaleMin.Value = value.Value;
			}
		}
		/// <summary>
		/// This is the upper scale bound, paired with the minimum at slot Offset + 97.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 98], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Double> Par_52008_CO_Output1ScaleMax
		{
			get
			{
				return _Par_52008_CO_Output1ScaleMax ?? (_Par_52008_CO_Output1ScaleMax = CreatePar_52008_CO_Output1ScaleMax<global::System.Double>());
			}
			set
			{
				_Par_52008_CO_Output1ScaleMax.Value = value.Value;
			}
		}
		/// <summary>
		/// The preamble count is a free Int32 with no choice list attached.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52011_HART_PreambleNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 99], TextResourceManager);
		}
		/// <summary>
		/// The argument is created once and reused, just like the enumerated parameters.
		/// </summary>
		public HMI.Core.TypedArgument<global::System.Int32> Par_52011_HART_PreambleNumber
		{
			get
			{
				return _Par_52011_HART_PreambleNumber ?? (_Par_52011_HART_PreambleNumber = CreatePar_52011_HART_PreambleNumber<global::System.Int32>());
			}
			set
			{
				_Par_52011_HART_PreambleNumber.Value = value.Value;
			}
		}
		/// <summary>
		/// This argument is typed as DateTime, so the value converts as a date rather than as text.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52012_HART_Date<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 100], TextResourceManager);
		}
		/// <summary>
		/// Reads return the cached argument, which is created once per instance.
		/// </summary>
		public HMI.Core.TypedArgument<global::System.DateTime> Par_52012_HART_Date
		{
			get
			{
				return _Par_52012_HART_Date ?? (_Par_52012_HART_Date = CreatePar_52012_HART_Date<global::System.DateTime>());
			}
			set
			{
				_Par_52012_HART_Date.Value = value.Value;
			}
		}
		/// <summary>
		/// The loop current mode is enumerated and keyed "par_52014"; it sits at slot Offset + 101.
		/// </summary>
		private Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T> CreatePar_52014_HART_LoopCurrentMode<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo<T>("par_52014", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 101], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52014_HART_LoopCurrentMode
		{
			get
			{
				return _Par_52014_HART_LoopCurrentMode ?? (_Par_52014_HART_LoopCurrentMode = CreatePar_52014_HART_LoopCurrentMode<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52014_HART_LoopCurrentMode).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The descriptor, message, final assembly number and sensor serial number are String
		/// arguments at slots Offset + 102 to 105. No length limit is applied here.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52015_HART_Descriptor<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 102], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52015_HART_Descriptor
		{
			get
			{
				return _Par_52015_HART_Descriptor ?? (_Par_52015_HART_Descriptor = CreatePar_52015_HART_Descriptor<global::System.String>());
			}
			set
			{
				// This copies the string Value only. A null Value is passed through as it is.
				_Par_52015_HART_Descriptor.Value = value.Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_52023_HART_Message<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 103], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52023_HART_Message
		{
			get
			{
				return _Par_52023_HART_Message ?? (_Par_52023_HART_Message = CreatePar_52023_HART_Message<global::System.String>());
			}
			set
			{
				_Par_52023_HART_Message.Value = value.Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_52039_HART_FinalAssemblyNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 104], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52039_HART_FinalAssemblyNumber
		{
			get
			{
				return _Par_52039_HART_FinalAssemblyNumber ?? (_Par_52039_HART_FinalAssemblyNumber = CreatePar_52039_HART_FinalAssemblyNumber<global::System.String>());
			}
			set
			{
				_Par_52039_HART_FinalAssemblyNumber.Value = value.Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_52041_HART_PVSensorSerialNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 105], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52041_HART_PVSensorSerialNumber
		{
			get
			{
				return _Par_52041_HART_PVSensorSerialNumber ?? (_Par_52041_HART_PVSensorSerialNumber = CreatePar_52041_HART_PVSensorSerialNumber<global::System.String>());
			}
			set
			{
				_Par_52041_HART_PVSensorSerialNumber.Value = value.Value;
			}
		}
		/// <summary>
		/// Fast startup is enumerated, keyed "par_52043", at slot Offset + 106.
		/// </summary>
		private Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T> CreatePar_52043_FastStartup<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo<T>("par_52043", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 106], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52043_FastStartup
		{
			get
			{
				return _Par_52043_FastStartup ?? (_Par_52043_FastStartup = CreatePar_52043_FastStartup<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52043_FastStartup).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The choice-list key uses the prefix "unitPar_" instead of "par_", so it must stay
		/// spelled exactly like this to resolve the unit choices.
		/// </summary>
		private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
		{
			global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 107], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<global::System.Int32> UnitPar_50603_TotaliserUnit
		{
			get
			{
				// The argument is cached on first read; the setter then copies only the integer
				// Value.
				return _UnitPar_50603_TotaliserUnit ?? (_UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_UnitPar_50603_TotaliserUnit).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The frequency estimation method is picked from the list keyed "par_50037" at slot Offset
		/// + 108. Its parameter number is lower than those of its neighbours, but its slot still
		/// follows in sequence.
		/// </summary>
		private Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T> CreatePar_50037_FrequencyEstimator<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo<T>("par_50037", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 108], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50037_FrequencyEstimator
		{
			get
			{
				return _Par_50037_FrequencyEstimator ?? (_Par_50037_FrequencyEstimator = CreatePar_50037_FrequencyEstimator<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50037_FrequencyEstimator).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The sensor alarm choices use consecutive keys "par_50217" and "par_50218" and the last
		/// two slots, Offset + 109 and 110.
		/// </summary>
		private Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50217_SensorNoSignalAlarmChoice<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T>("par_50217", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 109], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50217_SensorNoSignalAlarmChoice
		{
			get
			{
				return _Par_50217_SensorNoSignalAlarmChoice ?? (_Par_50217_SensorNoSignalAlarmChoice = CreatePar_50217_SensorNoSignalAlarmChoice<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50217_SensorNoSignalAlarmChoice).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// This is the final slot in this group, Offset + 110. A new parameter added after it would
		/// take Offset + 111.
		/// </summary>
		private Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50218_SensorVoltageAlarmChoice<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo<T>("par_50218", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 110], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50218_SensorVoltageAlarmChoice
		{
			get
			{
				return _Par_50218_SensorVoltageAlarmChoice ?? (_Par_50218_SensorVoltageAlarmChoice = CreatePar_50218_SensorVoltageAlarmChoice<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50218_SensorVoltageAlarmChoice).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}

	#endregion Properties
		#endregion Methods
	}
}
