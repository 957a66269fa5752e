/*
 * Maps a device's login and write-lock parameters onto the write-lock contract, and declares the
 * response-code enumeration that one of them uses. Seven raw entries, Arguments[Offset] through
 * Arguments[Offset + 6], are each wrapped lazily in a typed or combo argument. Three of these
 * convert raw integers to named items through their enum lists. The contract's login members
 * forward to these same arguments, and fixed mappings translate between device role codes and
 * AccessRole values. The enum item class at the end reads each field once by id through a values
 * getter and caches it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Runtime.Mobile;
using HMI.Base.Communication;
using HMI.Core.Services.WriteLock.Contract;
using LevelBasicWizardsServices.Contracts;
using BasicWizardService.Contract;
using Level.ConversionTable;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputTrim.Service.Contract;
using DeviceMetaInfo;
using EventLog.UI.Contract;
using MeasurementValuesService.Contract;
using FactoryDefaults.Service.Contract;
using Level.EventLog.Service.Contract;
using EventLog.Service.Contract;
using NE107.Lib;
using Spectrum.Service.Contracts;
using Spectrum.Service.API;
using NE107.Service.Contract;
using LevelSimulation.Service.Contract;
using ImportExport.Service.Contract;
using OpticheckDiagnosisService.Contract;

namespace GALRADEX.ER1_0_0
{
  public class WriteLockService : ContractBase, HMI.Core.Services.WriteLock.Contract.DeviceSpecific.IELRWriteLockContract
  {
#pragma warning disable 169
    /// <summary>
    /// Backing fields for the lazily built arguments; each stays null until its property getter
    /// first runs.
    /// </summary>
    public Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<int> _Par_32705_WriteLockStatus;
    public TypedArgument<int> _Par_32701_Login_Password;
    public TypedArgument<int> _Par_32706_LogoutObject;
    public TypedArgument<int> _Par_32710_ChangeOperatorPassword;
    public Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<int> _Par_50609_OperatorPasswordEnable;
    public TypedArgument<int> _Par_32703_Login_AccessRequested;
    public Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument<int> _Par_32720_Login_Response_Code;

#pragma warning restore 169
    /// <summary>
    /// Offset is the index of this contract's first entry in arguments, so reading every property
    /// needs at least Offset + 7 entries.
    /// </summary>
    public WriteLockService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    public int Offset { get; }
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

		/// <summary>
		/// The raw-to-item conversion takes the first item in the enum list whose Value equals the
		/// raw value and yields null when none does; the reverse conversion turns the item's Value
		/// back into T.
		/// </summary>
		private Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<T> CreatePar_32705_WriteLockStatus<T>()
		{
			var enumContainer = new Par_32705_WriteLockStatus_FormatInfo<T>("par_32705", Environment, TextResourceManager);
			return new Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<T>(
				this.Arguments[Offset],
				TextResourceManager,
				new TypedArgumentConversion<T, Par_32705_WriteLockStatus_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
				new TypedArgumentConversion<Par_32705_WriteLockStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
				enumContainer.All);
		}
		public Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<int> Par_32705_WriteLockStatus
		{
			get { return _Par_32705_WriteLockStatus ?? (_Par_32705_WriteLockStatus = CreatePar_32705_WriteLockStatus<int>()); }
			// Like every setter below, this copies only Value into the cached argument, so the
			// matching getter must have run first.
			set { _Par_32705_WriteLockStatus.Value = value.Value; }
		}
		/// <summary>
		/// The offsets run in declaration order, Offset + 1 here up to Offset + 6, and match the
		/// order ClassArguments yields. Inserting a parameter means shifting every later offset,
		/// StructureLength and ClassArguments together.
		/// </summary>
		private TypedArgument<T> CreatePar_32701_Login_Password<T>()
		{
			return new TypedArgument<T>(
				this.Arguments[Offset + 1],
				TextResourceManager);
		}
		public TypedArgument<int> Par_32701_Login_Password
		{
			get { return _Par_32701_Login_Password ?? (_Par_32701_Login_Password = CreatePar_32701_Login_Password<int>()); }
			set { _Par_32701_Login_Password.Value = value.Value; }
		}
		private TypedArgument<T> CreatePar_32706_LogoutObject<T>()
		{
			return new TypedArgument<T>(
				this.Arguments[Offset + 2],
				TextResourceManager);
		}
		public TypedArgument<int> Par_32706_LogoutObject
		{
			get { return _Par_32706_LogoutObject ?? (_Par_32706_LogoutObject = CreatePar_32706_LogoutObject<int>()); }
			set { _Par_32706_LogoutObject.Value = value.Value; }
		}
		private TypedArgument<T> CreatePar_32710_ChangeOperatorPassword<T>()
		{
			return new TypedArgument<T>(
				this.Arguments[Offset + 3],
				TextResourceManager);
		}
		public TypedArgument<int> Par_32710_ChangeOperatorPassword
		{
			get { return _Par_32710_ChangeOperatorPassword ?? (_Par_32710_ChangeOperatorPassword = CreatePar_32710_ChangeOperatorPassword<int>()); }
			set { _Par_32710_ChangeOperatorPassword.Value = value.Value; }
		}
		private Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50609_OperatorPasswordEnable<T>()
		{
			var enumContainer = new Par_50609_OperatorPasswordEnable_FormatInfo<T>("par_50609", Environment, TextResourceManager);
			return new Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<T>(
				this.Arguments[Offset + 4],
				TextResourceManager,
				new TypedArgumentConversion<T, Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
				new TypedArgumentConversion<Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
				enumContainer.All);
		}
		public Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<int> Par_50609_OperatorPasswordEnable
		{
			get { return _Par_50609_OperatorPasswordEnable ?? (_Par_50609_OperatorPasswordEnable = CreatePar_50609_OperatorPasswordEnable<int>()); }
			set { _Par_50609_OperatorPasswordEnable.Value = value.Value; }
		}
		private TypedArgument<T> CreatePar_32703_Login_AccessRequested<T>()
		{
			return new TypedArgument<T>(
				this.Arguments[Offset + 5],
				TextResourceManager);
		}
		public TypedArgument<int> Par_32703_Login_AccessRequested
		{
			get { return _Par_32703_Login_AccessRequested ?? (_Par_32703_Login_AccessRequested = CreatePar_32703_Login_AccessRequested<int>()); }
			set { _Par_32703_Login_AccessRequested.Value = value.Value; }
		}
		private Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument<T> CreatePar_32720_Login_Response_Code<T>()
		{
			var enumContainer = new Par_32720_Login_Response_Code_FormatInfo<T>("par_32720", Environment, TextResourceManager);
			return new Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument<T>(
				this.Arguments[Offset + 6],
				TextResourceManager,
				new TypedArgumentConversion<T, Par_32720_Login_Response_Code_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
				new TypedArgumentConversion<Par_32720_Login_Response_Code_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
				enumContainer.All);
		}
		public Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument<int> Par_32720_Login_Response_Code
		{
			get { return _Par_32720_Login_Response_Code ?? (_Par_32720_Login_Response_Code = CreatePar_32720_Login_Response_Code<int>()); }
			set { _Par_32720_Login_Response_Code.Value = value.Value; }
		}
		public static string ContractId = "Level.WriteLock.Service.EntryPointLevel";
    /// <summary>
    /// Equals the number of entries this contract consumes, Offset through Offset + 6.
    /// </summary>
    public int StructureLength { get { return 7; } }

    /// <summary>
    /// Yields in offset order; enumerating it creates any argument not yet built.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return Par_32705_WriteLockStatus;
        yield return Par_32701_Login_Password;
        yield return Par_32706_LogoutObject;
        yield return Par_32710_ChangeOperatorPassword;
        yield return Par_50609_OperatorPasswordEnable;
        yield return Par_32703_Login_AccessRequested;
        yield return Par_32720_Login_Response_Code;
      }
    }

    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }

    /// <summary>
    /// These contract members return the same cached instances as the parameter properties, so a
    /// value written through LogIn is the one Par_32701_Login_Password holds.
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> AccessRoleStatus => Par_32705_WriteLockStatus;

    public TypedArgument<int> LogIn => Par_32701_Login_Password;

    public TypedArgument<int> LogOut => Par_32706_LogoutObject;

    public TypedArgument<int> LoginAccessRoleRequested => Par_32703_Login_AccessRequested;

    public IComboTypedArgument<int, IStandardComboMember<int>> LoginResponseCode => Par_32720_Login_Response_Code;

    /// <summary>
    /// Returns null, so this contract supplies no auto-logout time argument.
    /// </summary>
    public TypedArgument<int> AutoLogoutSeconds => null;
    
    /// <summary>
    /// This constructor calls the base directly rather than the four-argument constructor, so
    /// Offset keeps its default 0. Building PasswordMap reads the change-password and enable
    /// properties, which creates those arguments at once from entries 3 and 4. PasswordMap is
    /// assigned only here, so an instance made with the other constructor leaves it null.
    /// </summary>
    public WriteLockService(IHmiContractContext context) : base(context.Arguments, context.Environment, null)
    {
      PasswordMap = new Dictionary<AccessRole, PasswordData>
      {
        { AccessRole.Operator, new PasswordData(this.Par_32710_ChangeOperatorPassword, Par_50609_OperatorPasswordEnable) }
      };
    }

    /// <summary>
    /// Device role codes map to roles: 1 is Operator, 3 is ServiceTechnician, 4 is
    /// JaldetoTechnician. Any other code, 2 included, gives None.
    /// </summary>
    public AccessRole GetAccessRole(int modelAccessRole) =>
      modelAccessRole switch
      {
        1 => AccessRole.Operator,
        3 => AccessRole.Service,
        4 => AccessRole.Factory,
        _ => AccessRole.User,
      };

    /// <summary>
    /// Turns a role back into its device code: Operator gives 1, Service 3, Factory 4, while User
    /// and any other value give 0. Combined with GetAccessRole, code 2 maps to User and then to 0,
    /// so only 1, 3 and 4 survive the round trip unchanged.
    /// </summary>
    public int GetAccessRoleID(AccessRole accessRole)
    {
      return accessRole switch
      {
        AccessRole.User => 0,
        AccessRole.Operator => 1,
        AccessRole.Service => 3,
        AccessRole.Factory => 4,
        _ => 0,
      };
    }

    /// <summary>
    /// Every role except User needs a password.
    /// </summary>
    public bool IsPasswordProtected(AccessRole accessRole)
    {
      return accessRole == AccessRole.Operator || accessRole == AccessRole.Service || accessRole == AccessRole.Factory;
    }


    /// <summary>
    /// Only Operator can have its password changed, and it is also the only role with an entry in
    /// PasswordMap.
    /// </summary>
    public bool IsPasswordEditable(AccessRole accessRole)
    {
      return accessRole == AccessRole.Operator;
    }
    
    public bool ValidateOldPasswordWhenChanging => false;
    /// <summary>
    /// Factory, Service and Operator may each manage only the Operator password; User or any other
    /// role gets an empty sequence because no case matches. The sequence is lazy and is produced
    /// when enumerated.
    /// </summary>
    public IEnumerable<AccessRole> GetManageablePasswordRoles(AccessRole role)
    {
      switch (role)
      {
        case AccessRole.Factory:
          yield return AccessRole.Operator;
          break;
        case AccessRole.Service:
          yield return AccessRole.Operator;
          break;
        case AccessRole.Operator:
          yield return AccessRole.Operator;
          break;
      }
    }
    /// <summary>
    /// A fixed 60 seconds for the delayed auto-logout check, with no default auto-logout time.
    /// </summary>
    public int? AutoLogoutDelayedCheckSeconds => 60;
    public int? DefaultAutoLogoutSeconds => null;

    /// <summary>
    /// Passwords are handled as integers and must have length 4.
    /// </summary>
    public int RequiredPasswordLength => 4;
    public PasswordType PasswordType => PasswordType.Int;
    public IReadOnlyDictionary<AccessRole, PasswordData> PasswordMap { get; }

    public bool AllowSpecialJaldetoPassword => false;
    public bool ApplyWarmStartDelay => false;
    /// <summary>
    /// Gets a value indicating whether read-only access for operator is default. 
    /// In Level devices read-only access means that operator can not log in 
    /// and must enter a password for each parameter that is not readable.
    /// Obviously, this makes no sense for other access levels, so it is a device-only setting.
    /// </summary>
    public bool WriteOnlyPasswords => true;

    /// <summary>
    /// Gets a value indicating whether operator can be logged in
    /// without physically password entering (in Level there is a switch in the configuration tool)
    /// </summary>
    public PasswordDisablingMechanism PasswordDisablingType => PasswordDisablingMechanism.OnOffSwitch;


    /// <summary>
    /// Callers holding the class type see Operator and Service. The explicit IWriteLockContract
    /// member below returns an empty array, so callers going through that interface get no offline
    /// roles.
    /// </summary>
    public IEnumerable<AccessRole> OfflineAccessRoles => new AccessRole[] { AccessRole.Operator, AccessRole.Service };

    IEnumerable<HMI.Core.Services.WriteLock.ServiceModel.Common.AccessRoleInfo> HMI.Core.Services.WriteLock.Contract.Common.IWriteLockContract.OfflineAccessRoles => Array.Empty<HMI.Core.Services.WriteLock.ServiceModel.Common.AccessRoleInfo>();
    /// <summary>
    /// Fixed status update interval of 20 seconds.
    /// </summary>
    public TimeSpan UpdateStatusInterval => TimeSpan.FromSeconds(20);
  }

#pragma warning restore 169
  #region Enum Requests
  /// <summary>
  /// Lists the three login response codes as items, each created on first access and identified by
  /// its id string. All yields them in declaration order, which decides the item FirstOrDefault
  /// picks if two share a Value.
  /// </summary>
  public class Par_32720_Login_Response_Code_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Par_32720_Login_Response_Code_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> _EItem_LOGIN_SUCCESS_Text;
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> _EItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text;
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> _EItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text;
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> EItem_LOGIN_SUCCESS_Text
		{
			get { return _EItem_LOGIN_SUCCESS_Text ?? (_EItem_LOGIN_SUCCESS_Text = new Par_32720_Login_Response_Code_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOGIN_SUCCESS_Text", this.TextResourceManager)); }
		}
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> EItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text
		{
			get { return _EItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text ?? (_EItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text = new Par_32720_Login_Response_Code_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text", this.TextResourceManager)); }
		}
		public Par_32720_Login_Response_Code_FormatInfo_Item<T> EItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text
		{
			get { return _EItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text ?? (_EItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text = new Par_32720_Login_Response_Code_FormatInfo_Item<T>(this.ValuesGetter, "eItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text", this.TextResourceManager)); }
		}
		public IEnumerable<Par_32720_Login_Response_Code_FormatInfo_Item<T>> All
		{
			get
			{
				 yield return EItem_LOGIN_SUCCESS_Text;
				 yield return EItem_LOGIN_FAILED_LOCK_BY_ANOTHER_DEV_Text;
				 yield return EItem_LOGIN_FAILED_BAD_IDENTIFICATION_Text;
			}
		}
	}
	/// <summary>
	/// Adapts the concrete combo argument to the IStandardComboMember&lt;T&gt; view that the
	/// contract exposes.
	/// </summary>
	public class Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_32720_Login_Response_Code_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Par_32720_Login_Response_Code_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_32720_Login_Response_Code_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_32720_Login_Response_Code_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_32720_Login_Response_Code_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// The setter casts to the concrete item type, so assigning a member of any other class
		/// throws InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get=> base.ValueAsCombo; set=> base.ValueAsCombo = (Par_32720_Login_Response_Code_FormatInfo_Item<T>) value; }
    /// <summary>
    /// Re-yields each item as the interface type, reading base.AllValues afresh on every
    /// enumeration.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
      get
      {
        foreach (var argument in base.AllValues)
        {
          yield return argument;
        }
      }
    }
  }
	/// <summary>
	/// One enumeration entry whose fields are looked up by its id through the values getter.
	/// </summary>
	public class Par_32720_Login_Response_Code_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		public Par_32720_Login_Response_Code_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private readonly EnumFieldConverter.ValuesGetter dataGetter;
		private readonly string id;
		private readonly ITextResourceManager textResourceManager;
		/// <summary>
		/// A separate parsed flag lets a null result be cached as well, so each field is fetched at
		/// most once per instance.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is set before the fetch, so if Convert throws, later reads return
					// the unset default instead of trying again.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private int _Value;
		private bool _Value_isParsed;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// The interface view converts the cached raw fields on every access; only the raw strings
		/// and the int are cached.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		TextResources.ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
		TextResources.ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
		string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(Image);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
	#endregion
}
