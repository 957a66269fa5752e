/*
 * Exposes a single argument, at Offset+0 of the shared array, whose read and write requirements
 * set the access roles for this contract. The context constructor always starts at offset 0. The
 * wrapper is created on the first read and then cached.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using MeasurementValuesService.Contract.GDC;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class MeasurementValuesPlugin : ContractBase, IAccessRoleRestrictedHmiContract
    {
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        /// <summary>
        /// Both roles come from the same argument, so that argument's metadata alone governs read
        /// and write permission.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole_Operator_Fixed.RequiredAccessWrite;
        public AccessRole RequiredReadAccessRole => AccessRole_Operator_Fixed.RequiredAccessRead;

        #region constructor

        /// <summary>
        /// Takes the array, environment and text resources from the context and places this
        /// contract at the start of the array.
        /// </summary>
        public MeasurementValuesPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

        public int Offset { get; }
        #endregion

        #region implement Constructor
        public MeasurementValuesPlugin(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments: arguments, environment: environment, textResourceManager: textResourceManager)
        {
            Offset = offset;
        }
        #endregion implement Constructor

        #region TypedArguments
        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        /// <summary>
        /// Lazily wraps slot Offset+0. The setter copies the value into the cached wrapper, so the
        /// getter must have run first.
        /// </summary>
        public TypedArgument<int> AccessRole_Operator_Fixed { get => _AccessRole_Operator_Fixed = _AccessRole_Operator_Fixed ?? CreateAccessRole_Operator_Fixed<int>(); set => _AccessRole_Operator_Fixed.Value = value.Value; }
        #endregion TypedArguments
        public int StructureLength => 1;

        #region IDataContract implementation

        public static string ContractId = "MeasurementValuesPlugin.UI.Xamarin.EntryPoint";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
				yield return AccessRole_Operator_Fixed;
            }
        }

        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        #endregion
    }
}
