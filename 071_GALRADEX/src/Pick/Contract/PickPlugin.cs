using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace Pick.Contract
{
    /// <summary>
    ///   PickPlugin contract<para />
    /// </summary>
    /// <remarks>
    /// Arguments: {  }<para />
    /// CommandArguments: {  }<para />
    /// PageArguments: {  }<para />
    /// Commands: {  }<para />
    /// </remarks>
    public class PickPlugin : ContractBase
    {
        #region Constructor

        /// <summary>
        ///   Constructor
        /// </summary>
        public PickPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this contract's first entry in the shared arguments array.
            // With no arguments of its own, this contract never indexes with it.
            this.Offset = offset;
        }

        public int Offset { get; }

        #endregion Constructor

        #region StructureLength

        /// <summary>
        /// This contract takes up 0 slots of the arguments array, so any contract placed after it
        /// begins at this same offset.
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
        public static string ContractId = "Pick.UI.Xamarin.EntryPoint";

        #endregion
    }
}
