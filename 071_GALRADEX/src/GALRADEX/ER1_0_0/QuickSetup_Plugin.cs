/*
 * Declares the quick setup entry point contract with one integer argument, read from
 * Arguments[Offset] and cached on first access. The write role it reports is taken from that
 * argument's RequiredAccessWrite, so the argument's metadata controls write access. The read role
 * is fixed at User.
 */
using HMI.Base.Communication;
using System.Collections.Generic;
using System;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class QuickSetup_Plugin
        : ContractBase, IAccessRoleRestrictedHmiContract
    {
        /// <summary>
        /// Null until AccessRole_Operator_Fixed is first read.
        /// </summary>
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        public int Offset { get; private set; }

        public QuickSetup_Plugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public QuickSetup_Plugin(IHmiContractContext context)
        : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// With Offset 0 this wraps Arguments[0], so the array needs at least Offset+1 entries.
        /// </summary>
        private TypedArgument<TValue> CreateAccessRole_Operator_Fixed<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset], TextResourceManager);
        }
        public TypedArgument<int> AccessRole_Operator_Fixed
        {
            get
            {
              // The first read creates and caches the typed argument, and later reads return the
              // same instance.
              return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed =  CreateAccessRole_Operator_Fixed<int>());
            }
            set
            {
                // Copies the value into the cached argument, creating it through the getter if needed.
                AccessRole_Operator_Fixed.Value = value.Value;
            }
        }
        public int StructureLength { get { return 1; } }
        #region IFBHmiContract

        public static string ContractId = "LevelBasicWizards.UI.Mobile.EntryPointQuickSetup";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
             }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                foreach ( var txt in Enumerable.Empty<ITextResource>())
              yield return txt;
            }
        }
        #endregion //IClassBase
        #region IAccessRoleRestrictedHmiContract Member
        

        /// <summary>
        /// Reading this role creates the cached argument if it does not exist yet, because the call
        /// goes through the property getter.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
    }
}
