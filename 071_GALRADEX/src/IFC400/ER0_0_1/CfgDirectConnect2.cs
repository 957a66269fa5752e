namespace IFC400.ER0_0_1
{
  #region " class FirmwareUpdate "
  /// <summary>
  /// Maps 27 consecutive entries of the device argument list to typed members for the firmware
  /// update page: identity, bootloader info, prepare data, crypto check and cold start. Each member
  /// is created on first access and then kept for the life of the contract.
  /// </summary>
  public class @FirmwareUpdate : HMI.Core.ContractGeneration.ContractBase
  {
    #region " constructor "
    /// <summary>
    /// Constructor of the class FirmwareUpdate
    /// </summary>
    public @FirmwareUpdate(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
    : base(arguments, environment, textResourceManager)
    {
      // Offset is the index in the shared argument array where this structure's first member lies.
      // Slot k of this contract is read from Arguments[Offset + k], for k from 0 to 26.
      Offset = offset; 
    }
    #endregion
    
    #region " methods "
    #endregion

    #region " properties "
    /// <summary>
    /// Set once, in the constructor. Every create method adds its fixed slot number to this value.
    /// </summary>
    public int Offset { get; }
    
    #region IEC61131 property "Gdc_26417_28_BLE_Ident_PCBID"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26417_28_BLE_Ident_PCBID'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26417_28_BLE_Ident_PCBID
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26417_28_BLE_Ident_PCBID ?? (_Gdc_26417_28_BLE_Ident_PCBID = CreateGdc_26417_28_BLE_Ident_PCBID<long>());} 
      set
      {
        // Only the Value is copied, so the cached instance stays the same object that bindings and
        // ClassArguments already hold. The cached field is filled only by the getter, so the
        // getter must have run before this setter is used.
        _Gdc_26417_28_BLE_Ident_PCBID.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26417_28_BLE_Ident_PCBID;
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// A new TypedArgument is created on each call. Only the property getter may call this, so that
    /// one instance stays cached per slot.
    /// </summary>
    HMI.Core.TypedArgument<T> CreateGdc_26417_28_BLE_Ident_PCBID<T>()
    {
			// get the 'offset'
      var offset = Offset + 0;
      // The Arguments array is shared by every contract, and each contract starts reading at its
      // own Offset. With Offset = 10, this reads Arguments[10]. If the array is shorter than
      // Offset + 27, the higher slots throw IndexOutOfRangeException the first time they are read.
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26418_28_BLE_Ident_Index"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26418_28_BLE_Ident_Index'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26418_28_BLE_Ident_Index
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26418_28_BLE_Ident_Index ?? (_Gdc_26418_28_BLE_Ident_Index = CreateGdc_26418_28_BLE_Ident_Index<string>());} 
      set
      {
        _Gdc_26418_28_BLE_Ident_Index.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26418_28_BLE_Ident_Index;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26418_28_BLE_Ident_Index<T>()
    {
			// get the 'offset'
      var offset = Offset + 1;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26419_28_BLE_Ident_HwID"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26419_28_BLE_Ident_HwID'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26419_28_BLE_Ident_HwID
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26419_28_BLE_Ident_HwID ?? (_Gdc_26419_28_BLE_Ident_HwID = CreateGdc_26419_28_BLE_Ident_HwID<int>());} 
      set
      {
        _Gdc_26419_28_BLE_Ident_HwID.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26419_28_BLE_Ident_HwID;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26419_28_BLE_Ident_HwID<T>()
    {
			// get the 'offset'
      var offset = Offset + 2;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26420_28_BLE_Ident_SwVersion"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26420_28_BLE_Ident_SwVersion'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26420_28_BLE_Ident_SwVersion
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26420_28_BLE_Ident_SwVersion ?? (_Gdc_26420_28_BLE_Ident_SwVersion = CreateGdc_26420_28_BLE_Ident_SwVersion<string>());} 
      set
      {
        _Gdc_26420_28_BLE_Ident_SwVersion.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26420_28_BLE_Ident_SwVersion;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26420_28_BLE_Ident_SwVersion<T>()
    {
			// get the 'offset'
      var offset = Offset + 3;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26421_28_BLE_Ident_ProdDate"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26421_28_BLE_Ident_ProdDate'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26421_28_BLE_Ident_ProdDate
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26421_28_BLE_Ident_ProdDate ?? (_Gdc_26421_28_BLE_Ident_ProdDate = CreateGdc_26421_28_BLE_Ident_ProdDate<string>());} 
      set
      {
        _Gdc_26421_28_BLE_Ident_ProdDate.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26421_28_BLE_Ident_ProdDate;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26421_28_BLE_Ident_ProdDate<T>()
    {
			// get the 'offset'
      var offset = Offset + 4;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26422_28_BLE_Ident_CalibDate"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26422_28_BLE_Ident_CalibDate'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26422_28_BLE_Ident_CalibDate
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26422_28_BLE_Ident_CalibDate ?? (_Gdc_26422_28_BLE_Ident_CalibDate = CreateGdc_26422_28_BLE_Ident_CalibDate<string>());} 
      set
      {
        _Gdc_26422_28_BLE_Ident_CalibDate.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26422_28_BLE_Ident_CalibDate;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26422_28_BLE_Ident_CalibDate<T>()
    {
			// get the 'offset'
      var offset = Offset + 5;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26423_28_BLE_Ident_SerialNo"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26423_28_BLE_Ident_SerialNo'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26423_28_BLE_Ident_SerialNo
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26423_28_BLE_Ident_SerialNo ?? (_Gdc_26423_28_BLE_Ident_SerialNo = CreateGdc_26423_28_BLE_Ident_SerialNo<long>());} 
      set
      {
        _Gdc_26423_28_BLE_Ident_SerialNo.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26423_28_BLE_Ident_SerialNo;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26423_28_BLE_Ident_SerialNo<T>()
    {
			// get the 'offset'
      var offset = Offset + 6;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26424_28_BLE_Ident_BuildID"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26424_28_BLE_Ident_BuildID'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26424_28_BLE_Ident_BuildID
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26424_28_BLE_Ident_BuildID ?? (_Gdc_26424_28_BLE_Ident_BuildID = CreateGdc_26424_28_BLE_Ident_BuildID<string>());} 
      set
      {
        _Gdc_26424_28_BLE_Ident_BuildID.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26424_28_BLE_Ident_BuildID;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26424_28_BLE_Ident_BuildID<T>()
    {
			// get the 'offset'
      var offset = Offset + 7;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26425_28_BLE_Ident_Checksum"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26425_28_BLE_Ident_Checksum'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26425_28_BLE_Ident_Checksum
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26425_28_BLE_Ident_Checksum ?? (_Gdc_26425_28_BLE_Ident_Checksum = CreateGdc_26425_28_BLE_Ident_Checksum<int>());} 
      set
      {
        _Gdc_26425_28_BLE_Ident_Checksum.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26425_28_BLE_Ident_Checksum;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26425_28_BLE_Ident_Checksum<T>()
    {
			// get the 'offset'
      var offset = Offset + 8;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_Version"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_Version'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26408_28_BLE_BTL_Info_Version
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_Version ?? (_Gdc_26408_28_BLE_BTL_Info_Version = CreateGdc_26408_28_BLE_BTL_Info_Version<int>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_Version.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26408_28_BLE_BTL_Info_Version;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_Version<T>()
    {
			// get the 'offset'
      var offset = Offset + 9;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_EmptyPattern"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_EmptyPattern'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26408_28_BLE_BTL_Info_EmptyPattern
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_EmptyPattern ?? (_Gdc_26408_28_BLE_BTL_Info_EmptyPattern = CreateGdc_26408_28_BLE_BTL_Info_EmptyPattern<int>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_EmptyPattern.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26408_28_BLE_BTL_Info_EmptyPattern;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_EmptyPattern<T>()
    {
			// get the 'offset'
      var offset = Offset + 10;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_Reserved_1"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_Reserved_1'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26408_28_BLE_BTL_Info_Reserved_1
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_Reserved_1 ?? (_Gdc_26408_28_BLE_BTL_Info_Reserved_1 = CreateGdc_26408_28_BLE_BTL_Info_Reserved_1<int>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_Reserved_1.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26408_28_BLE_BTL_Info_Reserved_1;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_Reserved_1<T>()
    {
			// get the 'offset'
      var offset = Offset + 11;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_Reserved_2"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_Reserved_2'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26408_28_BLE_BTL_Info_Reserved_2
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_Reserved_2 ?? (_Gdc_26408_28_BLE_BTL_Info_Reserved_2 = CreateGdc_26408_28_BLE_BTL_Info_Reserved_2<int>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_Reserved_2.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26408_28_BLE_BTL_Info_Reserved_2;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_Reserved_2<T>()
    {
			// get the 'offset'
      var offset = Offset + 12;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_BtlStartAddress"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_BtlStartAddress'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_BtlStartAddress
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_BtlStartAddress ?? (_Gdc_26408_28_BLE_BTL_Info_BtlStartAddress = CreateGdc_26408_28_BLE_BTL_Info_BtlStartAddress<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_BtlStartAddress.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_BtlStartAddress;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_BtlStartAddress<T>()
    {
			// get the 'offset'
      var offset = Offset + 13;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_BtlSize"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_BtlSize'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_BtlSize
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_BtlSize ?? (_Gdc_26408_28_BLE_BTL_Info_BtlSize = CreateGdc_26408_28_BLE_BTL_Info_BtlSize<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_BtlSize.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_BtlSize;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_BtlSize<T>()
    {
			// get the 'offset'
      var offset = Offset + 14;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_ImageStartAddress"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_ImageStartAddress'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_ImageStartAddress
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_ImageStartAddress ?? (_Gdc_26408_28_BLE_BTL_Info_ImageStartAddress = CreateGdc_26408_28_BLE_BTL_Info_ImageStartAddress<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_ImageStartAddress.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_ImageStartAddress;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_ImageStartAddress<T>()
    {
			// get the 'offset'
      var offset = Offset + 15;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_ImageSize"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_ImageSize'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_ImageSize
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_ImageSize ?? (_Gdc_26408_28_BLE_BTL_Info_ImageSize = CreateGdc_26408_28_BLE_BTL_Info_ImageSize<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_ImageSize.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_ImageSize;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_ImageSize<T>()
    {
			// get the 'offset'
      var offset = Offset + 16;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_MemorySize"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_MemorySize'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_MemorySize
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_MemorySize ?? (_Gdc_26408_28_BLE_BTL_Info_MemorySize = CreateGdc_26408_28_BLE_BTL_Info_MemorySize<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_MemorySize.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_MemorySize;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_MemorySize<T>()
    {
			// get the 'offset'
      var offset = Offset + 17;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_AddressAlignment"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_AddressAlignment'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_AddressAlignment
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_AddressAlignment ?? (_Gdc_26408_28_BLE_BTL_Info_AddressAlignment = CreateGdc_26408_28_BLE_BTL_Info_AddressAlignment<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_AddressAlignment.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_AddressAlignment;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_AddressAlignment<T>()
    {
			// get the 'offset'
      var offset = Offset + 18;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26408_28_BLE_BTL_Info_ImageId"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_ImageId'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26408_28_BLE_BTL_Info_ImageId
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26408_28_BLE_BTL_Info_ImageId ?? (_Gdc_26408_28_BLE_BTL_Info_ImageId = CreateGdc_26408_28_BLE_BTL_Info_ImageId<long>());} 
      set
      {
        _Gdc_26408_28_BLE_BTL_Info_ImageId.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26408_28_BLE_BTL_Info_ImageId;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26408_28_BLE_BTL_Info_ImageId<T>()
    {
			// get the 'offset'
      var offset = Offset + 19;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress ?? (_Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress = CreateGdc_26409_28_BLE_BTL_Prepare_ImageStartAddress<long>());} 
      set
      {
        _Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26409_28_BLE_BTL_Prepare_ImageStartAddress<T>()
    {
			// get the 'offset'
      var offset = Offset + 20;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26409_28_BLE_BTL_Prepare_ImageSize"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26409_28_BLE_BTL_Prepare_ImageSize'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> @Gdc_26409_28_BLE_BTL_Prepare_ImageSize
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26409_28_BLE_BTL_Prepare_ImageSize ?? (_Gdc_26409_28_BLE_BTL_Prepare_ImageSize = CreateGdc_26409_28_BLE_BTL_Prepare_ImageSize<long>());} 
      set
      {
        _Gdc_26409_28_BLE_BTL_Prepare_ImageSize.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<long> _Gdc_26409_28_BLE_BTL_Prepare_ImageSize;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26409_28_BLE_BTL_Prepare_ImageSize<T>()
    {
			// get the 'offset'
      var offset = Offset + 21;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26402_28_BLE_Bootloader_Data"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26402_28_BLE_Bootloader_Data'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26402_28_BLE_Bootloader_Data
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26402_28_BLE_Bootloader_Data ?? (_Gdc_26402_28_BLE_Bootloader_Data = CreateGdc_26402_28_BLE_Bootloader_Data<string>());} 
      set
      {
        _Gdc_26402_28_BLE_Bootloader_Data.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26402_28_BLE_Bootloader_Data;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26402_28_BLE_Bootloader_Data<T>()
    {
			// get the 'offset'
      var offset = Offset + 22;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26412_28_BLE_BTL_CheckCryptoImage"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26412_28_BLE_BTL_CheckCryptoImage'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26412_28_BLE_BTL_CheckCryptoImage
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26412_28_BLE_BTL_CheckCryptoImage ?? (_Gdc_26412_28_BLE_BTL_CheckCryptoImage = CreateGdc_26412_28_BLE_BTL_CheckCryptoImage<int>());} 
      set
      {
        _Gdc_26412_28_BLE_BTL_CheckCryptoImage.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26412_28_BLE_BTL_CheckCryptoImage;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26412_28_BLE_BTL_CheckCryptoImage<T>()
    {
			// get the 'offset'
      var offset = Offset + 23;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> @Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger ?? (_Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger = CreateGdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger<string>());} 
      set
      {
        _Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<string> _Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger<T>()
    {
			// get the 'offset'
      var offset = Offset + 24;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "BroadcastColdstart"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'BroadcastColdstart'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @BroadcastColdstart
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _BroadcastColdstart ?? (_BroadcastColdstart = CreateBroadcastColdstart<int>());} 
      set
      {
        _BroadcastColdstart.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _BroadcastColdstart;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateBroadcastColdstart<T>()
    {
			// get the 'offset'
      var offset = Offset + 25;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property "Gdc_26401_28_BLE_Bootloader_AddressPointer"
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26401_28_BLE_Bootloader_AddressPointer'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> @Gdc_26401_28_BLE_Bootloader_AddressPointer
    #pragma warning restore 1591 
    {
      // get the 'cached' value
      get {return _Gdc_26401_28_BLE_Bootloader_AddressPointer ?? (_Gdc_26401_28_BLE_Bootloader_AddressPointer = CreateGdc_26401_28_BLE_Bootloader_AddressPointer<int>());} 
      set
      {
        _Gdc_26401_28_BLE_Bootloader_AddressPointer.Value = value.Value; 
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int> _Gdc_26401_28_BLE_Bootloader_AddressPointer;
    #pragma warning restore 1591
    #pragma warning disable 1591
    HMI.Core.TypedArgument<T> CreateGdc_26401_28_BLE_Bootloader_AddressPointer<T>()
    {
			// get the 'offset'
      var offset = Offset + 26;
      var argument = base.Arguments[offset];
      return new HMI.Core.TypedArgument<T>(argument, TextResourceManager);            
    }
	  #pragma warning restore 1591    
    #endregion 
    
    #region IEC61131 property Gdc_26408_28_BLE_BTL_Info_Reserved
    /// <summary>
    /// This property contains the typed instance of the IEC61131 structure member 'Gdc_26408_28_BLE_BTL_Info_Reserved'.
    /// </summary>
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int>[] @Gdc_26408_28_BLE_BTL_Info_Reserved
    #pragma warning restore 1591 
    {
      get
      {
        // The array is built once from the cached Reserved_1 and Reserved_2 instances, which sit
        // in slots 11 and 12. Entries in this array and the named properties are the same objects,
        // so a value written through either is seen by both. The array does not use a slot of its
        // own and is left out of ClassArguments and StructureLength.
        if (_Gdc_26408_28_BLE_BTL_Info_Reserved == null) _Gdc_26408_28_BLE_BTL_Info_Reserved = new[] {Gdc_26408_28_BLE_BTL_Info_Reserved_1, Gdc_26408_28_BLE_BTL_Info_Reserved_2};
        return _Gdc_26408_28_BLE_BTL_Info_Reserved;     
      }
    }
    #pragma warning disable 1591
    public HMI.Core.TypedArgument<int>[] _Gdc_26408_28_BLE_BTL_Info_Reserved;
    #pragma warning restore 1591
    #endregion 
    
    #region "IContract implementation"
    /// <summary>
    /// Readonly property which returns the length of the underlying IEC61131 structure
    /// </summary>
    public int StructureLength
    {
      // Must equal the number of slots this contract reads. The create methods use Offset + 0
      // through Offset + 26, which is 27 slots. If a member is added or removed, this count and
      // the list in ClassArguments must change with it.
      get {return 27;}
    }
    /// <summary>
    /// Readonly property which returns the IArgument's of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // The order here follows the slot order used by the create methods, from Offset + 0 to
        // Offset + 26. Each member yielded here is the cached instance, so a read here creates the
        // same object that the named property returns afterwards.
        yield return Gdc_26417_28_BLE_Ident_PCBID;
        yield return Gdc_26418_28_BLE_Ident_Index;
        yield return Gdc_26419_28_BLE_Ident_HwID;
        yield return Gdc_26420_28_BLE_Ident_SwVersion;
        yield return Gdc_26421_28_BLE_Ident_ProdDate;
        yield return Gdc_26422_28_BLE_Ident_CalibDate;
        yield return Gdc_26423_28_BLE_Ident_SerialNo;
        yield return Gdc_26424_28_BLE_Ident_BuildID;
        yield return Gdc_26425_28_BLE_Ident_Checksum;
        yield return Gdc_26408_28_BLE_BTL_Info_Version;
        yield return Gdc_26408_28_BLE_BTL_Info_EmptyPattern;
        yield return Gdc_26408_28_BLE_BTL_Info_Reserved_1;
        yield return Gdc_26408_28_BLE_BTL_Info_Reserved_2;
        yield return Gdc_26408_28_BLE_BTL_Info_BtlStartAddress;
        yield return Gdc_26408_28_BLE_BTL_Info_BtlSize;
        yield return Gdc_26408_28_BLE_BTL_Info_ImageStartAddress;
        yield return Gdc_26408_28_BLE_BTL_Info_ImageSize;
        yield return Gdc_26408_28_BLE_BTL_Info_MemorySize;
        yield return Gdc_26408_28_BLE_BTL_Info_AddressAlignment;
        yield return Gdc_26408_28_BLE_BTL_Info_ImageId;
        yield return Gdc_26409_28_BLE_BTL_Prepare_ImageStartAddress;
        yield return Gdc_26409_28_BLE_BTL_Prepare_ImageSize;
        yield return Gdc_26402_28_BLE_Bootloader_Data;
        yield return Gdc_26412_28_BLE_BTL_CheckCryptoImage;
        yield return Gdc_26412_28_BLE_BTL_CheckCryptoImage_Trigger;
        yield return BroadcastColdstart;
        yield return Gdc_26401_28_BLE_Bootloader_AddressPointer;
      }
    }
    /// <summary>
    /// Readonly property which returns the TextResources of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      { // there are no textresources within this contract
        // This contract has no text resources, so the sequence is empty.
        yield break;
      }
    }
    #pragma warning disable 1591
    /// <summary>
    /// Static ContractId that ties this contract to its page. The field is public and not readonly,
    /// so other code can reassign it.
    /// </summary>
    public static string ContractId = @"MIRETO.Views.OtaUpdatePage";
    #pragma warning restore 1591
    #endregion
    #endregion
  }
  #endregion
  
  #region " class DeviceReport "
  /// <summary>
  /// Contract for the device report page with no members, so it reads no slots from the argument
  /// list.
  /// </summary>
  public class @DeviceReport : HMI.Core.ContractGeneration.ContractBase
  {
    #region " constructor "
    /// <summary>
    /// Constructor of the class DeviceReport
    /// </summary>
    public @DeviceReport(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
    : base(arguments, environment, textResourceManager)
    {
      // Offset is stored but not used, because this contract reads no arguments.
      Offset = offset; 
    }
    #endregion
    
    #region " methods "
    #endregion

    #region " properties "
    public int Offset { get; }
    
    #region "IContract implementation"
    /// <summary>
    /// Readonly property which returns the length of the underlying IEC61131 structure
    /// </summary>
    public int StructureLength
    {
      // Zero, because this contract reads no slots; ClassArguments is empty to match.
      get {return 0;}
    }
    /// <summary>
    /// Readonly property which returns the IArgument's of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        yield break;
      }
    }
    /// <summary>
    /// Readonly property which returns the TextResources of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      { // there are no textresources within this contract
        yield break;
      }
    }
    #pragma warning disable 1591
    public static string ContractId = @"MIRETO.Views.DeviceReportPage";
    #pragma warning restore 1591
    #endregion
    #endregion
  }
  #endregion
  
  #region " class EnableVerificationFeature "
  /// <summary>
  /// Contract with no members. Its ContractId is the same string that EnableBleFeature uses.
  /// </summary>
  public class @EnableVerificationFeature : HMI.Core.ContractGeneration.ContractBase
  {
    #region " constructor "
    /// <summary>
    /// Constructor of the class EnableVerificationFeature
    /// </summary>
    public @EnableVerificationFeature(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
    : base(arguments, environment, textResourceManager)
    {
      Offset = offset; 
    }
    #endregion
    
    #region " methods "
    #endregion

    #region " properties "
    public int Offset { get; }
    
    #region "IContract implementation"
    /// <summary>
    /// Readonly property which returns the length of the underlying IEC61131 structure
    /// </summary>
    public int StructureLength
    {
      get {return 0;}
    }
    /// <summary>
    /// Readonly property which returns the IArgument's of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        yield break;
      }
    }
    /// <summary>
    /// Readonly property which returns the TextResources of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      { // there are no textresources within this contract
        yield break;
      }
    }
    #pragma warning disable 1591
    /// <summary>
    /// This string is shared with EnableBleFeature, so it does not tell the two contracts apart.
    /// </summary>
    public static string ContractId = @"EntryPointDummy";
    #pragma warning restore 1591
    #endregion
    #endregion
  }
  #endregion
  
  #region " class EnableBleFeature "
  /// <summary>
  /// Contract with no members. Its ContractId is the same string that EnableVerificationFeature
  /// uses.
  /// </summary>
  public class @EnableBleFeature : HMI.Core.ContractGeneration.ContractBase
  {
    #region " constructor "
    /// <summary>
    /// Constructor of the class EnableBleFeature
    /// </summary>
    public @EnableBleFeature(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
    : base(arguments, environment, textResourceManager)
    {
      Offset = offset; 
    }
    #endregion
    
    #region " methods "
    #endregion

    #region " properties "
    public int Offset { get; }
    
    #region "IContract implementation"
    /// <summary>
    /// Readonly property which returns the length of the underlying IEC61131 structure
    /// </summary>
    public int StructureLength
    {
      get {return 0;}
    }
    /// <summary>
    /// Readonly property which returns the IArgument's of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        yield break;
      }
    }
    /// <summary>
    /// Readonly property which returns the TextResources of the class
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      { // there are no textresources within this contract
        yield break;
      }
    }
    #pragma warning disable 1591
    /// <summary>
    /// This string is shared with EnableVerificationFeature.
    /// </summary>
    public static string ContractId = @"EntryPointDummy";
    #pragma warning restore 1591
    #endregion
    #endregion
  }
  #endregion
  
  #region " class BaseDTMType_FormatInfo "
  /// <summary>
  /// This class provides an enum where the enum items/members provide localized texts
  /// </summary>
  public class @BaseDTMType_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {
    /// <summary>
    /// Constructor of the class BaseDTMType_FormatInfo
    /// </summary>
    public @BaseDTMType_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
    : base(name, environment, textResourceManager)
    {
    }

    #region " properties "
    #region " BaseDTMType0_Text "
    /// <summary>
    /// This property returns the item BaseDTMType0_Text of the enumeration
    /// </summary>
    public BaseDTMType_FormatInfo_Item<T> BaseDTMType0_Text
    {
      // The item is created once, on first access, and then cached. Its key string must stay
      // "BaseDTMType0_Text", because the item is created with that name.
      get {return _BaseDTMType0_Text ?? (_BaseDTMType0_Text = new BaseDTMType_FormatInfo_Item<T>(this.ValuesGetter, @"BaseDTMType0_Text", TextResourceManager));}
    }
    #pragma warning disable 1591
    public BaseDTMType_FormatInfo_Item<T> _BaseDTMType0_Text;
    #pragma warning restore 1591
    #endregion
    /// <summary>
    /// Readonly property which returns all members of the enumeration
    /// </summary>
    public System.Collections.Generic.IEnumerable<BaseDTMType_FormatInfo_Item<T>> All
    {
      get
      {
        // Returns the single member of the enumeration, the cached instance from
        // BaseDTMType0_Text.
        yield return BaseDTMType0_Text;
      }
    }
    #endregion
  }
  
  /// <summary>
  /// This class implements a strongly typed argument for the items/members of the enum BaseDTMType_FormatInfo
  /// </summary>
  public class @BaseDTMType_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, BaseDTMType_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  {
    // All arguments are passed straight to the base class. The two conversion delegates translate
    // between a raw T value and an enumeration item, and allValues is the set of items the combo
    // can offer.
    public @BaseDTMType_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, BaseDTMType_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<BaseDTMType_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<BaseDTMType_FormatInfo_Item<T>> allValues)
    : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    // Explicit interface implementation that exposes the combo value through the general
    // IStandardComboMember<T> interface while the base class keeps the concrete item type.
    HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
      get
      {
        return base.ValueAsCombo;
      }
      set
      {
        // This cast throws InvalidCastException unless the value passed in is a
        // BaseDTMType_FormatInfo_Item<T>. Other members of IStandardComboMember<T> cannot be
        // assigned here.
        base.ValueAsCombo = (BaseDTMType_FormatInfo_Item<T>)value;
      }
    }
    System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Each item is yielded one at a time, so the sequence of concrete items can be returned as
        // a sequence of the interface type. The base list is read again on every enumeration.
        foreach (var e in base.AllValues) yield return e;
      }
    }
  }
  #endregion
}
