/*
 * Defines the contract for one plugin entry point. It takes a single integer argument from a
 * shared argument array and uses it as its access control source. The argument sits at index
 * Offset, and StructureLength tells how many slots the contract occupies. The typed argument is
 * created lazily on first access, and ClassArguments, RequiredReadAccessRole and
 * RequiredWriteAccessRole all go through that property. The context constructor takes the
 * arguments, environment and text resources from an IHmiContractContext and sets Offset to 0.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using TextResources;

namespace OpticheckDiagnosisService.Contracts.Xamarin
{
    /// <summary>
    ///   OpticheckDiagnosisPlugin contract<para />
    /// </summary>
    /// <remarks>
    /// Arguments: { AccessRole_Operator_Fixed }<para />
    /// CommandArguments: {  }<para />
    /// PageArguments: {  }<para />
    /// Commands: {  }<para />
    /// </remarks>
    public class OpticheckDiagnosisPlugin : ContractBase, IAccessRoleRestrictedHmiContract
    {
        #region Constructor

        /// <summary>
        ///   Constructor
        /// </summary>
        public OpticheckDiagnosisPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Start index of this contract's slots in the arguments array. With an Offset of 2,
            // the single argument is read from Arguments[2].
            this.Offset = offset;
        }

        public int Offset { get; }

        #endregion Constructor

        #region AccessRole_Operator_Fixed

        /// <summary>
        /// Public cache for the typed argument. It is filled by the property getter, or from
        /// outside.
        /// </summary>
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        /// <summary>
        /// Wraps the slot at Arguments[0 + Offset] in a new TypedArgument of the requested type. An
        /// Offset at or past the end of the array makes this throw IndexOutOfRangeException.
        /// </summary>
        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>() { return new TypedArgument<T>(Arguments[0 + Offset], TextResourceManager); }

        /// <summary>
        /// The getter builds the argument on first read and caches it. The setter does not replace
        /// the instance; it copies only value.Value into the cached argument, so the field must
        /// already hold an instance.
        /// </summary>
        public TypedArgument<int> AccessRole_Operator_Fixed  { get => _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); set => _AccessRole_Operator_Fixed.Value = value.Value; }

        #endregion AccessRole_Operator_Fixed

        #region StructureLength

        /// <summary>
        /// Matches the one argument slot read above, counted from Offset.
        /// </summary>
        public int StructureLength => 1;

        #endregion StructureLength

        #region ClassArguments

        /// <summary>
        ///   Loops over the class arguments.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {  get {
            // Reading through the property creates and caches the argument if it has not been
            // accessed yet.
            yield return AccessRole_Operator_Fixed;
        } }

        #endregion 

        #region TextResources

        /// <summary>
        ///   Loops over the text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {  get {
            yield break;
        } }

        #endregion 

        #region IAccessControl implementation

        /// <summary>
        /// Both access roles come from the single argument, so reading either one also creates that
        /// argument.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get => AccessRole_Operator_Fixed.RequiredAccessWrite; }

        public AccessRole RequiredReadAccessRole { get => AccessRole_Operator_Fixed.RequiredAccessRead; }

        #endregion IAccessControl implementation
        #region ConstructorContext

        /// <summary>
        ///   Constructor
        /// </summary>
        public OpticheckDiagnosisPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

        #endregion ConstructorContext

        #region ContractId

        /// <summary>
        /// Public static and not readonly. It is shared by all instances, and any code can reassign
        /// it.
        /// </summary>
        public static string ContractId = "OpticheckDiagnosisPlugin.UI.Xamarin.EntryPoint";

        #endregion
    }
}
