/*
 * Exposes one integer argument from an argument array as the only data of an HMI contract, and
 * takes both the read and the write access role from it. The argument sits in the slot at Offset,
 * which is zero when the contract is built from a context. It is created on first use and then
 * cached, and it is the sole entry ClassArguments yields, matching StructureLength of 1.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class DensityCalibrationPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract {
        
        public TypedArgument<int> _AccessRole_Operator_Fixed;
        
        /// <summary>
        /// Both role properties go through the AccessRole_Operator_Fixed getter, so asking for
        /// either role creates the cached argument if it does not exist yet.
        /// </summary>
        public AccessRole RequiredWriteAccessRole {
            get {
                return this.AccessRole_Operator_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_Operator_Fixed.RequiredAccessRead;
        
        public DensityCalibrationPlugin(IHmiContractContext context) : 
                this(context.Arguments, context.Environment, context.TextResourceManager, 0) {
        }
        
        public int Offset {
            get;
        }
        
        public DensityCalibrationPlugin(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>() {
            return new TypedArgument<T>(this.Arguments[Offset], this.TextResourceManager);
        }
        
        public TypedArgument<int> AccessRole_Operator_Fixed {
            get {
                // The first read wraps Arguments[Offset] and stores it in the backing field; every
                // later read returns that same instance.
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>());
            }
            // Only the Value is copied across, so the backing argument stays the object bound to
            // the slot; the field itself is assigned only in the getter.
            set {
                _AccessRole_Operator_Fixed.Value = value.Value;
            }
        }

        public int StructureLength {
            get {
                return 1;
            }
        }
        
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return AccessRole_Operator_Fixed;
            }
        }
        
        public IEnumerable<ITextResource> TextResources {
            get {
#pragma warning disable CS0162
                yield break;
#pragma warning restore CS0162
        }
        }
        
        public static string ContractId = "DensityCalibration.UI.Xamarin.EntryPoint";
        
        
    }
}
