/*
 * Wraps a slice of a shared argument array as a contract. The slot at Offset becomes a registered
 * name text, and the slot at Offset + 1 becomes an int argument; StructureLength reports that
 * two-slot width. Both are built lazily on first read and cached in public fields, and
 * ClassArguments and TextResources hand out those cached objects.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.ResourceManager;
    using HMI.Runtime.Mobile;
    using TextResources;
    public class ConversionTable_Plugin : HMI.Core.ContractGeneration.ContractBase, HMI.Core.IAccessRoleRestrictedHmiContract, HMI.Core.IHmiContract
    {
        public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTable_Plugin_Name_Text;
        /// <summary>
        /// Registration happens only on the first read while the field is null; later reads return
        /// the cached resource.
        /// </summary>
        public TextResources.ITextResource ConversionTable_Plugin_Name_Text { get { return _ConversionTable_Plugin_Name_Text ?? (_ConversionTable_Plugin_Name_Text = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset]), false)); } }
        /// <summary>
        /// Reads the slot just after the name text, so with offset 4 it takes index 5.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateAccessRole_Service_Fixed<T>() { return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }
        public HMI.Core.TypedArgument<int> _AccessRole_Service_Fixed;
        /// <summary>
        /// The setter copies into the cached argument, creating it first if the getter has not
        /// been read yet.
        /// </summary>
        public HMI.Core.TypedArgument<int> AccessRole_Service_Fixed { get { return _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = CreateAccessRole_Service_Fixed<int>()); } set { AccessRole_Service_Fixed.Value = value.Value; } }
        public int StructureLength { get { return 2; } }
        /// <summary>
        /// Starts at offset 0, so this contract reads slots 0 and 1 of the context's arguments.
        /// </summary>
        public ConversionTable_Plugin(HMI.Core.IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }
        public int Offset { get; }
        public ConversionTable_Plugin(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        public static string ContractId = "LevelBasicWizards.UI.Mobile.EntryPointConversionTable";
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Going through the property, not the field, means enumerating also creates the
                // argument if it was never read.
                yield return AccessRole_Service_Fixed;
            }
        }
        /// <summary>
        /// Writing needs Service while reading needs only User, and both are fixed whatever the
        /// arguments hold.
        /// </summary>
        public HMI.Core.AccessRole RequiredWriteAccessRole { get { return HMI.Core.AccessRole.Service; } }
        public HMI.Core.AccessRole RequiredReadAccessRole { get { return HMI.Core.AccessRole.User; } }
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield return ConversionTable_Plugin_Name_Text;
            }
        }
    }
}
