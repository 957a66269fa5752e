using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace ChangeLog.Contract
{
    /// <summary>
    ///   ChangeLogPlugin contract<para />
    /// </summary>
    /// <remarks>
    /// Arguments: {  }<para />
    /// CommandArguments: {  }<para />
    /// PageArguments: {  }<para />
    /// Commands: {  }<para />
    /// </remarks>
    public class ChangeLogPlugin : ContractBase
    {
        #region Constructor

        /// <summary>
        ///   Constructor
        /// </summary>
        public ChangeLogPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this contract's first entry in the shared arguments array.
            // This contract has no arguments, so it never indexes with it.
            this.Offset = offset;
        }

        public int Offset { get; }

        #endregion Constructor

        #region StructureLength

        /// <summary>
        /// This contract uses 0 slots, so a contract placed after it starts at the same offset.
        /// </summary>
        public int StructureLength => 0;

        #endregion StructureLength

        #region ClassArguments

        /// <summary>
        ///   Loops over the class arguments.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {  get {
            // There are no class arguments, so this always yields an empty sequence.
            yield break;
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
        #region ContractId

        /// <summary>
        /// This is a static field, not a constant, so it can be reassigned at runtime. The id must
        /// match the target used for navigation.
        /// </summary>
        public static string ContractId = "ChangeLog.UI.Xamarin.EntryPoint";

        #endregion
    }
}
