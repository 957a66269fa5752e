/*
 * Maps a block of nine consecutive device arguments, starting at Offset, to the settings of a
 * write lock with access roles. Each argument is wrapped in a typed argument only when its
 * property is first read. The creators fix which index in Arguments each setting uses. On top of
 * these sit the contract members: login, logout, timeout, the status selection list, and per-role
 * password and disable-password arguments. Fixed rules decide which roles need a password, which
 * passwords can be edited, and who may edit whose password. The context constructor always uses
 * offset 0 and builds PasswordMap, which creates five of the nine arguments at once.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;

using HMIContracts;

using Components.Contract;

using DeviceModel;
using DeviceModel.GenericDeviceModel;

using HMI.Core.Services.WriteLockService.Contract;
using HMI.Core.Services.WriteLockService.Contract.GDC;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class WriteLockService : ContractBase, IWriteLockContract
    {
        /// <summary>
        /// Identifier string for this contract's entry point.
        /// </summary>
        public static string ContractId = "WriteLockService.EntryPoint";


        #region user arguments

        /// <summary>
        /// Backing fields are null until the matching property getter runs a creator.
        /// </summary>
        public Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument<int> _Gdc_32705_28_WAA_Status;
        public TypedArgument<int> _Gdc_32702_32_WAA_Expert_Password;
        public TypedArgument<int> _Gdc_32701_32_WAA_Operator_Password;
        public TypedArgument<int> _Gdc_32703_32_WAA_Service_Password;
        public TypedArgument<int> _Gdc_32704_32_WAA_Disable_Operator_Password;
        public TypedArgument<int> _Gdc_32707_32_WAA_Disable_Expert_Password;
        public TypedArgument<int> _Gdc_32706_32_WAA_Timeout;
        public TypedArgument<int> _Gdc_32706_28_WAA_Logout;
        public TypedArgument<int> _Gdc_32719_28_WAA_Password_virtual;


        /// <summary>
        /// Each getter creates and caches its argument on first read. The setter copies only
        /// value.Value into the existing backing instance, so it needs the getter to have run
        /// first. It does not replace the instance.
        /// </summary>
        public Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument<int> Gdc_32705_28_WAA_Status { get => _Gdc_32705_28_WAA_Status ?? (_Gdc_32705_28_WAA_Status = CreateGdc_32705_28_WAA_Status<int>()); set => _Gdc_32705_28_WAA_Status.Value = value.Value; }
        public TypedArgument<int> Gdc_32702_32_WAA_Expert_Password { get => _Gdc_32702_32_WAA_Expert_Password ?? (_Gdc_32702_32_WAA_Expert_Password = CreateGdc_32702_32_WAA_Expert_Password<int>()); set => _Gdc_32702_32_WAA_Expert_Password.Value = value.Value; }
        public TypedArgument<int> Gdc_32701_32_WAA_Operator_Password { get => _Gdc_32701_32_WAA_Operator_Password ?? (_Gdc_32701_32_WAA_Operator_Password = CreateGdc_32701_32_WAA_Operator_Password<int>()); set => _Gdc_32701_32_WAA_Operator_Password.Value = value.Value; }
        public TypedArgument<int> Gdc_32703_32_WAA_Service_Password { get => _Gdc_32703_32_WAA_Service_Password ?? (_Gdc_32703_32_WAA_Service_Password = CreateGdc_32703_32_WAA_Service_Password<int>()); set => _Gdc_32703_32_WAA_Service_Password.Value = value.Value; }
        public TypedArgument<int> Gdc_32704_32_WAA_Disable_Operator_Password { get => _Gdc_32704_32_WAA_Disable_Operator_Password ?? (_Gdc_32704_32_WAA_Disable_Operator_Password = CreateGdc_32704_32_WAA_Disable_Operator_Password<int>()); set => _Gdc_32704_32_WAA_Disable_Operator_Password.Value = value.Value; }
        public TypedArgument<int> Gdc_32707_32_WAA_Disable_Expert_Password { get => _Gdc_32707_32_WAA_Disable_Expert_Password ?? (_Gdc_32707_32_WAA_Disable_Expert_Password = CreateGdc_32707_32_WAA_Disable_Expert_Password<int>()); set => _Gdc_32707_32_WAA_Disable_Expert_Password.Value = value.Value; }
        public TypedArgument<int> Gdc_32706_32_WAA_Timeout { get => _Gdc_32706_32_WAA_Timeout ?? (_Gdc_32706_32_WAA_Timeout = CreateGdc_32706_32_WAA_Timeout<int>()); set => _Gdc_32706_32_WAA_Timeout.Value = value.Value; }
        public TypedArgument<int> Gdc_32706_28_WAA_Logout { get => _Gdc_32706_28_WAA_Logout ?? (_Gdc_32706_28_WAA_Logout = CreateGdc_32706_28_WAA_Logout<int>()); set => _Gdc_32706_28_WAA_Logout.Value = value.Value; }
        public TypedArgument<int> Gdc_32719_28_WAA_Password_virtual { get => _Gdc_32719_28_WAA_Password_virtual ?? (_Gdc_32719_28_WAA_Password_virtual = CreateGdc_32719_28_WAA_Password_virtual<int>()); set => _Gdc_32719_28_WAA_Password_virtual.Value = value.Value; }



        #endregion


        #region technical arguments

        /// <summary>
        /// Index of the first of the nine arguments in Arguments; the creators read Offset through
        /// Offset + 8.
        /// </summary>
        public int Offset { get; }

        #endregion


        #region constructors

        /// <summary>
        /// Only stores the offset; no typed argument is created here.
        /// </summary>
        public WriteLockService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #endregion


        #region creators



        /// <summary>
        /// Uses index Offset. Reading a raw value picks the first item whose Value equals it under
        /// EnumFieldConverter equality, or null when none matches. Writing an item stores its int
        /// Value converted to T.
        /// </summary>
        private Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument<T> CreateGdc_32705_28_WAA_Status<T>()
        {
            var enumContainer = new Gdc_32705_28_WAA_Status_FormatInfo<T>("gdc_32705_28_WAA_Status", Environment, TextResourceManager);

            return new Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument<T>(Arguments[Offset],
                                                                          TextResourceManager,
                                                                          new TypedArgumentConversion<T, Gdc_32705_28_WAA_Status_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                                                                          new TypedArgumentConversion<Gdc_32705_28_WAA_Status_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                          enumContainer.All);
        }




        /// <summary>
        /// Index layout: status +0, expert password +1, operator password +2, service password +3,
        /// disable operator +4, disable expert +5, timeout +6, logout +7, virtual password +8. With
        /// Offset 10 this creator reads Arguments[11].
        /// </summary>
        private TypedArgument<T> CreateGdc_32702_32_WAA_Expert_Password<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32701_32_WAA_Operator_Password<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32703_32_WAA_Service_Password<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32704_32_WAA_Disable_Operator_Password<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32707_32_WAA_Disable_Expert_Password<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32706_32_WAA_Timeout<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32706_28_WAA_Logout<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }



        private TypedArgument<T> CreateGdc_32719_28_WAA_Password_virtual<T>()
        {
            return
                new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }




        #endregion



        /// <summary>
        /// Equals the nine indices Offset through Offset + 8 used by the creators.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 9;
            }
        }



        /// <summary>
        /// Yields all nine arguments in index order, which forces creation of any not yet built.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_32705_28_WAA_Status;
                yield return Gdc_32702_32_WAA_Expert_Password;
                yield return Gdc_32701_32_WAA_Operator_Password;
                yield return Gdc_32703_32_WAA_Service_Password;
                yield return Gdc_32704_32_WAA_Disable_Operator_Password;
                yield return Gdc_32707_32_WAA_Disable_Expert_Password;
                yield return Gdc_32706_32_WAA_Timeout;
                yield return Gdc_32706_28_WAA_Logout;
                yield return Gdc_32719_28_WAA_Password_virtual;
            }
        }


        /// <summary>
        /// The contract declares no text resources of its own, so this sequence is always empty.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> AccessRoleStatus => Gdc_32705_28_WAA_Status;

        /// <summary>
        /// Login writes go to the argument at Offset + 8, and logout to Offset + 7.
        /// </summary>
        public TypedArgument<int> LogIn => Gdc_32719_28_WAA_Password_virtual;


        public TypedArgument<int> LogOut => Gdc_32706_28_WAA_Logout;


        /// <summary>
        /// Only Operator and Expert map to an argument; every other role, Service included, gets
        /// null. The service password is reachable only through PasswordMap.
        /// </summary>
        public TypedArgument<int> GetPasswordArgument(AccessRole accessRole)
        {
            switch (accessRole)
            {
                case AccessRole.Operator:
                    return Gdc_32701_32_WAA_Operator_Password;
                case AccessRole.Expert:
                    return Gdc_32702_32_WAA_Expert_Password;
                default:
                    return null;
            }
        }





        /// <summary>
        /// Same role coverage as GetPasswordArgument: Operator and Expert only, null for the rest.
        /// </summary>
        public TypedArgument<int> GetDisabledPasswordArgument(AccessRole accessRole)
        {
            switch (accessRole)
            {
                case AccessRole.Operator:
                    return Gdc_32704_32_WAA_Disable_Operator_Password;
                case AccessRole.Expert:
                    return Gdc_32707_32_WAA_Disable_Expert_Password;
                default:
                    return null;
            }
        }

        public TypedArgument<int> LoginTimeout => Gdc_32706_32_WAA_Timeout;

        /// <summary>
        /// User is the only role without a password; every other value, including undefined enum
        /// values, falls to true.
        /// </summary>
        public bool IsPasswordProtected(AccessRole role)
        {
            switch (role)
            {
                case AccessRole.User:
                    return false;
                case AccessRole.Operator:
                case AccessRole.Expert:
                case AccessRole.Service:
                case AccessRole.Factory:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Only Operator and Expert passwords can be changed.
        /// </summary>
        public bool IsPasswordEditable(AccessRole role)
        {
            switch (role)
            {
                case AccessRole.Operator:
                    return true;
                case AccessRole.Expert:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Service may edit Operator and Expert, while Expert and Operator may each edit only their
        /// own role. For example, CanEditPassword(Expert, Operator) is false, and any other editing
        /// role gets false.
        /// </summary>
        public bool CanEditPassword(AccessRole role, AccessRole targetRole)
        {
            switch (role)
            {
                case AccessRole.Service:
                    return (targetRole == AccessRole.Operator || targetRole == AccessRole.Expert);
                case AccessRole.Expert:
                    return (targetRole == AccessRole.Expert);
                case AccessRole.Operator:
                    return (targetRole == AccessRole.Operator);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Set only by the context constructor; an instance built with the four-argument
        /// constructor leaves it null.
        /// </summary>
        public IReadOnlyDictionary<AccessRole, PasswordData> PasswordMap { get; }

        public bool ApplyWarmStartDelay => false;

        /// <summary>
        /// Passwords must have four characters and are handled as integers, as PasswordType.Int
        /// below states.
        /// </summary>
        public int RequiredPasswordLength => 4;

        public PasswordType PasswordType => PasswordType.Int;

        public bool AllowSpecialJaldetoPassword => false;

        /// <summary>
        /// Chains with offset 0 and then fills the map. Reading the properties here creates the
        /// operator, expert and service password arguments and both disable arguments. Service has
        /// no disable argument, so its second value is null.
        /// </summary>
        public WriteLockService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            PasswordMap = new Dictionary<AccessRole, PasswordData>()
                {
                    { AccessRole.Operator, new PasswordData(Gdc_32701_32_WAA_Operator_Password, Gdc_32704_32_WAA_Disable_Operator_Password) },
                    { AccessRole.Expert, new PasswordData(Gdc_32702_32_WAA_Expert_Password, Gdc_32707_32_WAA_Disable_Expert_Password) },
                    { AccessRole.Service, new PasswordData(Gdc_32703_32_WAA_Service_Password, null) },
                };
        }

        /// <summary>
        /// The int is cast to AccessLevel; any value matching no listed level falls back to User,
        /// the role IsPasswordProtected treats as unprotected.
        /// </summary>
        public AccessRole GetAccessRole(int accessLevelId)
        {
            switch ((AccessLevel)accessLevelId)
            {
                case AccessLevel.USER:
                    return AccessRole.User;
                case AccessLevel.OPERATOR:
                    return AccessRole.Operator;
                case AccessLevel.EXPERT:
                    return AccessRole.Expert;
                case AccessLevel.SERVICE:
                    return AccessRole.Service;
                case AccessLevel.FACTORY:
                    return AccessRole.Factory;
                default:
                    return AccessRole.User;
            }
        }
    }
}
