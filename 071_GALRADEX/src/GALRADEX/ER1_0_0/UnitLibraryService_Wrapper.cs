/*
 * Gives UnitLibraryService the contract base members, an offset and an empty argument structure,
 * plus its contract id.
 */
using System;
using System.Collections.Generic;


namespace GALRADEX.ER1_0_0
{
    public partial class UnitLibraryService : HMI.Core.ContractGeneration.ContractBase, HMI.Core.Services.UnitLibrary.Contract.IUnitLibraryServiceContract
    {
        public int Offset { get; }
        public UnitLibraryService(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        /// <summary>
        /// Zero, matching the empty ClassArguments, because this contract reads no slots from
        /// Arguments.
        /// </summary>
        public int StructureLength => default;
        public IEnumerable<global::HMI.Core.IArgument> ClassArguments { get; } = Array.Empty<global::HMI.Core.IArgument>();
        public IEnumerable<TextResources.ITextResource> TextResources { get; } = Array.Empty<TextResources.ITextResource>();
    }
    public partial class UnitLibraryService
    {
        /// <summary>
        /// Contract id of the unit library entry point, shared by all instances.
        /// </summary>
        public static string ContractId = "HMI.Core.Services.UnitLibrary.EntryPointUnitLibrary";
    }
}
