using System.Linq;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Component WriteLockService
	/// </summary>
	public class WriteLockService : HMI.Core.ContractGeneration.ContractBase, HMI.Core.Services.WriteLockService.Contract.GDC.IWriteLockContract
	{
		/// <summary>
		/// Id of the service.
		/// </summary>
		public static string ContractId = "WriteLockService.EntryPoint";
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_waaStatus_Item
		/// </summary>
		public Fmt_waaStatus_ItemTypedArgument<int> _WaaStatus;
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> _WAA_Disable_Password;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _WAA_Expert_Password;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _WAA_Service_Password;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _WaaReqPw;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _WAA_Operator_Password;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _WaaLogout;
		/// <summary>
		/// HMI.Core.TypedArgument<int>
		/// </summary>
		public HMI.Core.TypedArgument<int> _Waa_LoginTimeout;
		/// <summary>
		/// Index of this contract's first slot in the shared Arguments array; the eight values
		/// occupy Offset through Offset + 7, matching StructureLength.
		/// </summary>
		public int Offset { get; }

		/// <summary>
		/// Constructs an instance from arguments and other parameters.
		/// </summary>
		public WriteLockService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			// Offset must be set before any lazy property is read, since every Create method
			// indexes Arguments relative to it.
			Offset = offset;
		}
	
		/// <summary>
		/// Begin argument of Enum Fmt_waaStatus
		/// </summary>
		private Fmt_waaStatus_ItemTypedArgument<T> CreateWaaStatus<T>()
		{
			// A fresh enum container is built per argument, so the option items are not shared
			// with other instances.
			var enumContainer = new Fmt_waaStatus<T>("waaStatus", Environment, TextResourceManager);
			// The two lambdas map between the raw device value and an option item; a raw value
			// matching no option gives null from FirstOrDefault.
			return new Fmt_waaStatus_ItemTypedArgument<T>(
				Arguments[Offset],
				TextResourceManager,
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_waaStatus_Item
		/// </summary>
		public Fmt_waaStatus_ItemTypedArgument<int> WaaStatus
		{
			// Created on first read and cached; the setter relies on this having run, because it
			// writes through the backing field without creating it.
			get { return _WaaStatus ?? (_WaaStatus = CreateWaaStatus<int>()); }
			// Copies only the value into the existing argument, so the binding to
			// Arguments[Offset] is kept; calling this before any get throws on the null field.
			set { this._WaaStatus.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWAA_Disable_Password<T>()
		{
			// Slot Offset + 1; the slot numbers here, in ClassArguments and in StructureLength
			// must change together.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> WAA_Disable_Password
		{
			// Same lazy pattern as WaaStatus: the setter needs this getter to have run first.
			get { return _WAA_Disable_Password ?? (_WAA_Disable_Password = CreateWAA_Disable_Password<int>()); }
			set { this._WAA_Disable_Password.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWAA_Expert_Password<T>()
		{
			// Slot Offset + 2.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> WAA_Expert_Password
		{
			get { return _WAA_Expert_Password ?? (_WAA_Expert_Password = CreateWAA_Expert_Password<int>()); }
			set { this._WAA_Expert_Password.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWAA_Service_Password<T>()
		{
			// Slot Offset + 3.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> WAA_Service_Password
		{
			get { return _WAA_Service_Password ?? (_WAA_Service_Password = CreateWAA_Service_Password<int>()); }
			set { this._WAA_Service_Password.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWaaReqPw<T>()
		{
			// Slot Offset + 4; exposed to the contract as LogIn.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> WaaReqPw
		{
			get { return _WaaReqPw ?? (_WaaReqPw = CreateWaaReqPw<int>()); }
			set { this._WaaReqPw.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWAA_Operator_Password<T>()
		{
			// Slot Offset + 5.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> WAA_Operator_Password
		{
			get { return _WAA_Operator_Password ?? (_WAA_Operator_Password = CreateWAA_Operator_Password<int>()); }
			set { this._WAA_Operator_Password.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u8
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWaaLogout<T>()
		{
			// Slot Offset + 6; exposed to the contract as LogOut.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u8
		/// </summary>
		public HMI.Core.TypedArgument<int> WaaLogout
		{
			get { return _WaaLogout ?? (_WaaLogout = CreateWaaLogout<int>()); }
			set { this._WaaLogout.Value = value.Value; }
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_u32
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateWaa_LoginTimeout<T>()
		{
			// Slot Offset + 7, the last of the eight slots.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_u32
		/// </summary>
		public HMI.Core.TypedArgument<int> Waa_LoginTimeout
		{
			get { return _Waa_LoginTimeout ?? (_Waa_LoginTimeout = CreateWaa_LoginTimeout<int>()); }
			set { this._Waa_LoginTimeout.Value = value.Value; }
		}
	
		/// <summary>
		/// Length of the structure.
		/// </summary>
		public int StructureLength => 8;

		/// <summary>
		/// All class's arguments.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				// Order follows the slot indices Offset through Offset + 7; reading each property
				// here also forces its lazy creation.
				yield return WaaStatus;
				yield return WAA_Disable_Password;
				yield return WAA_Expert_Password;
				yield return WAA_Service_Password;
				yield return WaaReqPw;
				yield return WAA_Operator_Password;
				yield return WaaLogout;
				yield return Waa_LoginTimeout;
			}
		}
	
		/// <summary>
		/// All the TextResources.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	
		/// <summary>
		/// Generate from Variable WaaStatus.
		/// </summary>
		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> AccessRoleStatus { get { return this.WaaStatus; } }
	
		/// <summary>
		/// Generate from Variable WaaReqPw.
		/// </summary>
		public HMI.Core.TypedArgument<int> LogIn { get { return WaaReqPw; } }
	
		/// <summary>
		/// Generate from Variable WaaLogout.
		/// </summary>
		public HMI.Core.TypedArgument<int> LogOut { get { return WaaLogout; } }
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public HMI.Core.TypedArgument<int> GetPasswordArgument(HMI.Core.AccessRole accessRole)
		{
			// Only User and Maintenance have a password argument here; every other role gets null,
			// so callers must handle null.
			switch (accessRole)
			{
				case HMI.Core.AccessRole.Operator:
					return this.WAA_Operator_Password;
				case HMI.Core.AccessRole.Expert:
					return this.WAA_Expert_Password;
			}
	
			// Reached for Default, Expert, Service and any other role value.
			return null;
		}
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public HMI.Core.TypedArgument<int> GetDisabledPasswordArgument(HMI.Core.AccessRole accessRole)
		{
			// Only User has a disable-password argument; all other roles give null.
			switch (accessRole)
			{
				case HMI.Core.AccessRole.Operator:
					return this.WAA_Disable_Password;
			}
	
			return null;
		}
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public HMI.Core.TypedArgument<int> LoginTimeout => this.Waa_LoginTimeout;
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool IsPasswordProtected(HMI.Core.AccessRole role) { return ((int)role) != 0; }
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool CanEditPassword(HMI.Core.AccessRole role, HMI.Core.AccessRole targetRole)
		{
			// Only two pairs are allowed: Expert editing the User password and User editing its
			// own; every other combination is refused.
			if (role == HMI.Core.AccessRole.Service && targetRole == HMI.Core.AccessRole.Operator)
			{
				return true;
			}
	
			if (role == HMI.Core.AccessRole.Operator && targetRole == HMI.Core.AccessRole.Operator)
			{
				return true;
			}
	
			return false;
		}
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public System.Collections.Generic.IReadOnlyDictionary<HMI.Core.AccessRole, HMI.Core.Services.WriteLockService.Contract.PasswordData> PasswordMap { get; }

		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool ApplyWarmStartDelay => false;
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public int RequiredPasswordLength => 4;
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public HMI.Core.Services.WriteLockService.Contract.PasswordType PasswordType => HMI.Core.Services.WriteLockService.Contract.PasswordType.Int;
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool AllowSpecialJaldetoPassword => false;
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool IsPasswordEditable(HMI.Core.AccessRole accessRole)
		{
			// Only the User role reports an editable password.
			switch (accessRole)
			{
				case HMI.Core.AccessRole.Operator:
					return true;
			}
	
			return false;
		}
	
		/// <summary>
		/// Generate by component HMI.Core.Services.WriteLockService.Contract.AccessRoleConfiguration.
		/// </summary>
		public bool CanEditExpertPassword(HMI.Core.AccessRole accessRole)
		{
			// Both branches return false, so this method gives false for every role.
			switch (accessRole)
			{
				case HMI.Core.AccessRole.Expert:
					return false;
			}
			return false;
		}
		/// <summary>
		/// Constructs an instance from a HMIEntryPointContext
		/// </summary>
		public WriteLockService(HMI.Core.IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
			// Only built by this constructor; the four-argument constructor leaves PasswordMap
			// null. Reading the properties here creates their lazy arguments at Offset 0. Expert
			// maps to the service password, not the expert one.
			PasswordMap = new System.Collections.Generic.Dictionary<HMI.Core.AccessRole, HMI.Core.Services.WriteLockService.Contract.PasswordData>
			{
				{ HMI.Core.AccessRole.Operator, new HMI.Core.Services.WriteLockService.Contract.PasswordData(WAA_Operator_Password, WAA_Disable_Password) },
				{ HMI.Core.AccessRole.Expert, new HMI.Core.Services.WriteLockService.Contract.PasswordData(WAA_Expert_Password, null) },
				{ HMI.Core.AccessRole.Service, new HMI.Core.Services.WriteLockService.Contract.PasswordData(WAA_Service_Password, null) },
			};
		}
		
		/// <summary>
		/// HMI.Core.Services.WriteLockService.Contract.GDC.IWriteLockContract.GetAccessRole implementation.
		/// </summary>
		public HMI.Core.AccessRole GetAccessRole(int accessLevelId)
		{
			// Translates the device access level into an app role; the names differ by one step,
			// e.g. Service becomes Expert and Manufacturer becomes Service.
			switch ((DeviceModel.GenericDeviceModel.AccessLevel)accessLevelId)
			{
				case DeviceModel.GenericDeviceModel.AccessLevel.USER:
					return HMI.Core.AccessRole.User;
				case DeviceModel.GenericDeviceModel.AccessLevel.OPERATOR:
					return HMI.Core.AccessRole.Operator;
				case DeviceModel.GenericDeviceModel.AccessLevel.EXPERT:
					return HMI.Core.AccessRole.Expert;
				case DeviceModel.GenericDeviceModel.AccessLevel.SERVICE:
					return HMI.Core.AccessRole.Service;
				case DeviceModel.GenericDeviceModel.AccessLevel.FACTORY:
					return HMI.Core.AccessRole.Factory;
			}
	
			// Any id outside the listed levels falls back to the least-privileged Default role.
			return HMI.Core.AccessRole.User;
		}
	}
}
