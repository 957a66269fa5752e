namespace GALRADEX.ER1_0_0
{
  public partial class Configuration : HMI.Core.ContractGeneration.ContractBase,
                                       global::Configuration.Service.Contract.IConfigurationServiceContract,
                                       HMI.Core.Services.IServiceHmiContract, HMI.Core.IHmiContract,
                                       HMI.Core.Services.ICriticalDependencies
  {
    #region Par_50024_SensorAlgoStatusDelay
    /// <summary>
    /// Builds the enumerated argument for slot Offset + 18. The generic parameter is the raw stored
    /// type, and the public property below closes it over int.
    /// </summary>
    private Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T> CreatePar_50024_SensorAlgoStatusDelay<T>()
    {
      // The text key "par_50024" must match the parameter number in the member name. The container
      // resolves display texts for each selectable item through the environment and the text
      // resource manager.
      var enumContainer = new Par_50024_SensorAlgoStatusDelay_FormatInfo<T>("par_50024", Environment, TextResourceManager);
      // The first conversion maps a raw value to its item and the second maps an item back. Both
      // use the same container type, so a value read and written back lands on the same item.
      // enumContainer.All is the full list the operator can pick from.
      return new Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 18], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    /// <summary>
    /// Each slot index from Offset + 18 to Offset + 56 belongs to exactly one member in this file.
    /// Adding, removing or reordering a parameter shifts every later slot, so the indices must be
    /// renumbered together.
    /// </summary>
    public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<int> Par_50024_SensorAlgoStatusDelay 
    { 
      // The argument is created on first read and cached in the backing field. Later reads return
      // the same instance, so state held by that instance persists for the life of this object.
      get { return _Par_50024_SensorAlgoStatusDelay ?? (_Par_50024_SensorAlgoStatusDelay = CreatePar_50024_SensorAlgoStatusDelay<int>()); }
      // Only the raw int value is copied into the cached instance. The cached object itself is
      // never replaced, so anything holding a reference to it sees the new value. Both sides are
      // cast to the base TypedArgument<int> so the plain value is assigned, not the enumerated
      // item.
      set { ((HMI.Core.TypedArgument<int>)_Par_50024_SensorAlgoStatusDelay).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50025_AntennaType
    /// <summary>
    /// Builds the enumerated argument for slot Offset + 19. It follows the same pattern as the
    /// other enumerated parameters, with text key "par_50025".
    /// </summary>
    private Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T> CreatePar_50025_AntennaType<T>()
    {
      var enumContainer = new Par_50025_AntennaType_FormatInfo<T>("par_50025", Environment, TextResourceManager);
      // The item list and both conversions come from the same container type, so the selectable
      // values and the round trip between raw int and item stay consistent.
      return new Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 19], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50025_AntennaType_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50025_AntennaType_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    /// <summary>
    /// Raw values are int, and the operator sees them as items taken from the container's All list.
    /// </summary>
    public Par_50025_AntennaType_FormatInfo_ItemTypedArgument<int> Par_50025_AntennaType 
    { 
      // Created lazily on first read and then reused.
      get { return _Par_50025_AntennaType ?? (_Par_50025_AntennaType = CreatePar_50025_AntennaType<int>()); }
      // Copies the raw value through the base type and keeps the existing instance.
      set { ((HMI.Core.TypedArgument<int>)_Par_50025_AntennaType).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// A plain numeric argument with no item list: the value is shown and edited as a raw number
    /// with texts from the text resource manager. It uses slot Offset + 20.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50026_NumberSubBand<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50026_NumberSubBand 
    { 
      // Created lazily on first read, then the same instance is returned.
      get { return _Par_50026_NumberSubBand ?? (_Par_50026_NumberSubBand = CreatePar_50026_NumberSubBand<int>()); }
      // Assigning copies only Value into the cached argument. The instance passed in is not
      // stored.
      set { _Par_50026_NumberSubBand.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 21.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50027_NumberIntPoints<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50027_NumberIntPoints 
    { 
      get { return _Par_50027_NumberIntPoints ?? (_Par_50027_NumberIntPoints = CreatePar_50027_NumberIntPoints<int>()); }
      set { _Par_50027_NumberIntPoints.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain int argument for slot Offset + 22. Although the name suggests a choice of type, it has
    /// no item list, so any int the argument accepts can be entered.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50028_HighPassFilterType<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50028_HighPassFilterType 
    { 
      get { return _Par_50028_HighPassFilterType ?? (_Par_50028_HighPassFilterType = CreatePar_50028_HighPassFilterType<int>()); }
      set { _Par_50028_HighPassFilterType.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 23, exposed as double below.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50029_MinimumPeakRequired<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
    }

    /// <summary>
    /// Double-valued, unlike the int counters above. The generic factory is closed over double
    /// here, so the stored value type follows this property, not the factory.
    /// </summary>
    public HMI.Core.TypedArgument<double> Par_50029_MinimumPeakRequired 
    { 
      get { return _Par_50029_MinimumPeakRequired ?? (_Par_50029_MinimumPeakRequired = CreatePar_50029_MinimumPeakRequired<double>()); }
      set { _Par_50029_MinimumPeakRequired.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 24.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50031_OverfilThreshold<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50031_OverfilThreshold 
    { 
      get { return _Par_50031_OverfilThreshold ?? (_Par_50031_OverfilThreshold = CreatePar_50031_OverfilThreshold<double>()); }
      set { _Par_50031_OverfilThreshold.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 25. The _mm suffix marks a length in millimetres.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50033_MiniPlausibilityWindow_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50033_MiniPlausibilityWindow_mm 
    { 
      get { return _Par_50033_MiniPlausibilityWindow_mm ?? (_Par_50033_MiniPlausibilityWindow_mm = CreatePar_50033_MiniPlausibilityWindow_mm<double>()); }
      set { _Par_50033_MiniPlausibilityWindow_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 26, in millimetres.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50035_DeadBand_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50035_DeadBand_mm 
    { 
      get { return _Par_50035_DeadBand_mm ?? (_Par_50035_DeadBand_mm = CreatePar_50035_DeadBand_mm<double>()); }
      set { _Par_50035_DeadBand_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 27, an offset in millimetres.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50200_ManualCorrectOffset_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50200_ManualCorrectOffset_mm 
    { 
      get { return _Par_50200_ManualCorrectOffset_mm ?? (_Par_50200_ManualCorrectOffset_mm = CreatePar_50200_ManualCorrectOffset_mm<double>()); }
      set { _Par_50200_ManualCorrectOffset_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 28. This is a unitless factor, unlike the _mm offset beside
    /// it.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50202_ManualCorrectFactor<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50202_ManualCorrectFactor 
    { 
      get { return _Par_50202_ManualCorrectFactor ?? (_Par_50202_ManualCorrectFactor = CreatePar_50202_ManualCorrectFactor<double>()); }
      set { _Par_50202_ManualCorrectFactor.Value = value.Value; }
    }
    
    #region Par_50204_PeakLostAlarmChoice
    /// <summary>
    /// Enumerated argument for slot Offset + 29 with text key "par_50204". Slots 29 to 32 are four
    /// alarm-choice parameters built the same way, each with its own container type and key.
    /// </summary>
    private Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50204_PeakLostAlarmChoice<T>()
    {
      var enumContainer = new Par_50204_PeakLostAlarmChoice_FormatInfo<T>("par_50204", Environment, TextResourceManager);
      return new Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 29], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50204_PeakLostAlarmChoice 
    { 
      get { return _Par_50204_PeakLostAlarmChoice ?? (_Par_50204_PeakLostAlarmChoice = CreatePar_50204_PeakLostAlarmChoice<int>()); }
      // Copies the raw value through the base type. The cached instance, and with it the item
      // list, is kept.
      set { ((HMI.Core.TypedArgument<int>)_Par_50204_PeakLostAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50205_TempOutOfRangeAlarmChoice
    /// <summary>
    /// Enumerated argument for slot Offset + 30, text key "par_50205".
    /// </summary>
    private Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50205_TempOutOfRangeAlarmChoice<T>()
    {
      var enumContainer = new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo<T>("par_50205", Environment, TextResourceManager);
      return new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 30], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50205_TempOutOfRangeAlarmChoice 
    { 
      get { return _Par_50205_TempOutOfRangeAlarmChoice ?? (_Par_50205_TempOutOfRangeAlarmChoice = CreatePar_50205_TempOutOfRangeAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50205_TempOutOfRangeAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50206_OverfillAlarmChoice
    /// <summary>
    /// Enumerated argument for slot Offset + 31, text key "par_50206".
    /// </summary>
    private Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50206_OverfillAlarmChoice<T>()
    {
      var enumContainer = new Par_50206_OverfillAlarmChoice_FormatInfo<T>("par_50206", Environment, TextResourceManager);
      return new Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 31], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50206_OverfillAlarmChoice 
    { 
      get { return _Par_50206_OverfillAlarmChoice ?? (_Par_50206_OverfillAlarmChoice = CreatePar_50206_OverfillAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50206_OverfillAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50207_DirtyLensAlarmChoice
    /// <summary>
    /// Enumerated argument for slot Offset + 32, text key "par_50207".
    /// </summary>
    private Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50207_DirtyLensAlarmChoice<T>()
    {
      var enumContainer = new Par_50207_DirtyLensAlarmChoice_FormatInfo<T>("par_50207", Environment, TextResourceManager);
      return new Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 32], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50207_DirtyLensAlarmChoice 
    { 
      get { return _Par_50207_DirtyLensAlarmChoice ?? (_Par_50207_DirtyLensAlarmChoice = CreatePar_50207_DirtyLensAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50207_DirtyLensAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50208_RFBandSelection
    /// <summary>
    /// Enumerated argument for slot Offset + 33, text key "par_50208". The selectable bands come
    /// only from the container's All list.
    /// </summary>
    private Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T> CreatePar_50208_RFBandSelection<T>()
    {
      var enumContainer = new Par_50208_RFBandSelection_FormatInfo<T>("par_50208", Environment, TextResourceManager);
      return new Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 33], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50208_RFBandSelection_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50208_RFBandSelection_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<int> Par_50208_RFBandSelection 
    { 
      get { return _Par_50208_RFBandSelection ?? (_Par_50208_RFBandSelection = CreatePar_50208_RFBandSelection<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50208_RFBandSelection).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50209_EventLogFilter
    /// <summary>
    /// Enumerated argument for slot Offset + 34, text key "par_50209".
    /// </summary>
    private Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T> CreatePar_50209_EventLogFilter<T>()
    {
      var enumContainer = new Par_50209_EventLogFilter_FormatInfo<T>("par_50209", Environment, TextResourceManager);
      return new Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 34], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50209_EventLogFilter_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50209_EventLogFilter_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<int> Par_50209_EventLogFilter 
    { 
      get { return _Par_50209_EventLogFilter ?? (_Par_50209_EventLogFilter = CreatePar_50209_EventLogFilter<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50209_EventLogFilter).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// Plain double argument for slot Offset + 35.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50210_LensPeakAmplitudeThreshold<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50210_LensPeakAmplitudeThreshold 
    { 
      get { return _Par_50210_LensPeakAmplitudeThreshold ?? (_Par_50210_LensPeakAmplitudeThreshold = CreatePar_50210_LensPeakAmplitudeThreshold<double>()); }
      set { _Par_50210_LensPeakAmplitudeThreshold.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain int argument for slot Offset + 36, with no item list.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50212_RadarSOCPostProcess<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50212_RadarSOCPostProcess 
    { 
      get { return _Par_50212_RadarSOCPostProcess ?? (_Par_50212_RadarSOCPostProcess = CreatePar_50212_RadarSOCPostProcess<int>()); }
      set { _Par_50212_RadarSOCPostProcess.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 37, the upper limit in millimetres. It pairs with the lower
    /// limit in slot 38.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50213_TBM_LimitUp_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 37], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50213_TBM_LimitUp_mm 
    { 
      get { return _Par_50213_TBM_LimitUp_mm ?? (_Par_50213_TBM_LimitUp_mm = CreatePar_50213_TBM_LimitUp_mm<double>()); }
      set { _Par_50213_TBM_LimitUp_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 38, the lower limit in millimetres.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50215_TBM_LimitLow_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50215_TBM_LimitLow_mm 
    { 
      get { return _Par_50215_TBM_LimitLow_mm ?? (_Par_50215_TBM_LimitLow_mm = CreatePar_50215_TBM_LimitLow_mm<double>()); }
      set { _Par_50215_TBM_LimitLow_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Slots 39 to 44 hold an offset and a factor for each of three bands, in the order 4 GHz, 2
    /// GHz, 1 GHz. Each offset is in millimetres and each factor is unitless. Keep each offset and
    /// factor pair adjacent and in this band order.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50400_CalibrationOffset_Band4GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 39], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50400_CalibrationOffset_Band4GHz_mm 
    { 
      get { return _Par_50400_CalibrationOffset_Band4GHz_mm ?? (_Par_50400_CalibrationOffset_Band4GHz_mm = CreatePar_50400_CalibrationOffset_Band4GHz_mm<double>()); }
      set { _Par_50400_CalibrationOffset_Band4GHz_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Factor for the 4 GHz band, slot Offset + 40.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50402_CalibrationFactor_Band4GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 40], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50402_CalibrationFactor_Band4GHz 
    { 
      get { return _Par_50402_CalibrationFactor_Band4GHz ?? (_Par_50402_CalibrationFactor_Band4GHz = CreatePar_50402_CalibrationFactor_Band4GHz<double>()); }
      set { _Par_50402_CalibrationFactor_Band4GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// Offset in millimetres for the 2 GHz band, slot Offset + 41.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50404_CalibrationOffset_Band2GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 41], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50404_CalibrationOffset_Band2GHz_mm 
    { 
      get { return _Par_50404_CalibrationOffset_Band2GHz_mm ?? (_Par_50404_CalibrationOffset_Band2GHz_mm = CreatePar_50404_CalibrationOffset_Band2GHz_mm<double>()); }
      set { _Par_50404_CalibrationOffset_Band2GHz_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Factor for the 2 GHz band, slot Offset + 42.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50406_CalibrationFactor_Band2GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 42], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50406_CalibrationFactor_Band2GHz 
    { 
      get { return _Par_50406_CalibrationFactor_Band2GHz ?? (_Par_50406_CalibrationFactor_Band2GHz = CreatePar_50406_CalibrationFactor_Band2GHz<double>()); }
      set { _Par_50406_CalibrationFactor_Band2GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// Offset in millimetres for the 1 GHz band, slot Offset + 43.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50408_CalibrationOffset_Band1GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 43], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50408_CalibrationOffset_Band1GHz_mm 
    { 
      get { return _Par_50408_CalibrationOffset_Band1GHz_mm ?? (_Par_50408_CalibrationOffset_Band1GHz_mm = CreatePar_50408_CalibrationOffset_Band1GHz_mm<double>()); }
      set { _Par_50408_CalibrationOffset_Band1GHz_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Factor for the 1 GHz band, slot Offset + 44.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50410_CalibrationFactor_Band1GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 44], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50410_CalibrationFactor_Band1GHz 
    { 
      get { return _Par_50410_CalibrationFactor_Band1GHz ?? (_Par_50410_CalibrationFactor_Band1GHz = CreatePar_50410_CalibrationFactor_Band1GHz<double>()); }
      set { _Par_50410_CalibrationFactor_Band1GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// Slots 45 to 52 hold a four-point table as alternating reference and correction values, all
    /// in millimetres. Point n uses slot 45 + 2(n − 1) for its reference and the next slot for its
    /// correction. For example, point 3 uses slots 49 and 50.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50412_LinTable_Reference1_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 45], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50412_LinTable_Reference1_mm 
    { 
      get { return _Par_50412_LinTable_Reference1_mm ?? (_Par_50412_LinTable_Reference1_mm = CreatePar_50412_LinTable_Reference1_mm<double>()); }
      set { _Par_50412_LinTable_Reference1_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Correction for point 1, slot Offset + 46.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50414_LinTable_Correction1_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 46], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50414_LinTable_Correction1_mm 
    { 
      get { return _Par_50414_LinTable_Correction1_mm ?? (_Par_50414_LinTable_Correction1_mm = CreatePar_50414_LinTable_Correction1_mm<double>()); }
      set { _Par_50414_LinTable_Correction1_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Reference for point 2, slot Offset + 47.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50416_LinTable_Reference2_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 47], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50416_LinTable_Reference2_mm 
    { 
      get { return _Par_50416_LinTable_Reference2_mm ?? (_Par_50416_LinTable_Reference2_mm = CreatePar_50416_LinTable_Reference2_mm<double>()); }
      set { _Par_50416_LinTable_Reference2_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Correction for point 2, slot Offset + 48.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50418_LinTable_Correction2_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 48], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50418_LinTable_Correction2_mm 
    { 
      get { return _Par_50418_LinTable_Correction2_mm ?? (_Par_50418_LinTable_Correction2_mm = CreatePar_50418_LinTable_Correction2_mm<double>()); }
      set { _Par_50418_LinTable_Correction2_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Reference for point 3, slot Offset + 49.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50420_LinTable_Reference3_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 49], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50420_LinTable_Reference3_mm 
    { 
      get { return _Par_50420_LinTable_Reference3_mm ?? (_Par_50420_LinTable_Reference3_mm = CreatePar_50420_LinTable_Reference3_mm<double>()); }
      set { _Par_50420_LinTable_Reference3_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Correction for point 3, slot Offset + 50.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50422_LinTable_Correction3_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 50], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50422_LinTable_Correction3_mm 
    { 
      get { return _Par_50422_LinTable_Correction3_mm ?? (_Par_50422_LinTable_Correction3_mm = CreatePar_50422_LinTable_Correction3_mm<double>()); }
      set { _Par_50422_LinTable_Correction3_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Reference for point 4, slot Offset + 51.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50424_LinTable_Reference4_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 51], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50424_LinTable_Reference4_mm 
    { 
      get { return _Par_50424_LinTable_Reference4_mm ?? (_Par_50424_LinTable_Reference4_mm = CreatePar_50424_LinTable_Reference4_mm<double>()); }
      set { _Par_50424_LinTable_Reference4_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Correction for point 4, slot Offset + 52, the last entry of the table.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50426_LinTable_Correction4_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 52], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50426_LinTable_Correction4_mm 
    { 
      get { return _Par_50426_LinTable_Correction4_mm ?? (_Par_50426_LinTable_Correction4_mm = CreatePar_50426_LinTable_Correction4_mm<double>()); }
      set { _Par_50426_LinTable_Correction4_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain argument for slot Offset + 53, a height in millimetres.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50428_Max_TankHeight_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 53], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50428_Max_TankHeight_mm 
    { 
      get { return _Par_50428_Max_TankHeight_mm ?? (_Par_50428_Max_TankHeight_mm = CreatePar_50428_Max_TankHeight_mm<double>()); }
      set { _Par_50428_Max_TankHeight_mm.Value = value.Value; }
    }
    
    #region Par_50430_DebugConnectionSpeed
    /// <summary>
    /// Enumerated argument for slot Offset + 54, text key "par_50430". The speeds offered are only
    /// those in the container's All list.
    /// </summary>
    private Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T> CreatePar_50430_DebugConnectionSpeed<T>()
    {
      var enumContainer = new Par_50430_DebugConnectionSpeed_FormatInfo<T>("par_50430", Environment, TextResourceManager);
      return new Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 54], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<int> Par_50430_DebugConnectionSpeed 
    { 
      get { return _Par_50430_DebugConnectionSpeed ?? (_Par_50430_DebugConnectionSpeed = CreatePar_50430_DebugConnectionSpeed<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50430_DebugConnectionSpeed).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50431_DebugData
    /// <summary>
    /// Enumerated argument for slot Offset + 55, text key "par_50431".
    /// </summary>
    private Par_50431_DebugData_FormatInfo_ItemTypedArgument<T> CreatePar_50431_DebugData<T>()
    {
      var enumContainer = new Par_50431_DebugData_FormatInfo<T>("par_50431", Environment, TextResourceManager);
      return new Par_50431_DebugData_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 55], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50431_DebugData_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50431_DebugData_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50431_DebugData_FormatInfo_ItemTypedArgument<int> Par_50431_DebugData 
    { 
      get { return _Par_50431_DebugData ?? (_Par_50431_DebugData = CreatePar_50431_DebugData<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50431_DebugData).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// Plain argument for slot Offset + 56, the last slot used in this file. The _ms suffix marks a
    /// period in milliseconds.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50432_MeasurementPeriod_ms<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 56], TextResourceManager);
    }
  }
}
