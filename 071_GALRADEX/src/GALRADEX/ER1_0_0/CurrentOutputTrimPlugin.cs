/*
 * Provides the UI plugin contract for current-output trimming, which owns a single argument slot.
 * The argument at Offset is registered with the text-resource manager as calibration text and
 * reported through TextResources rather than ClassArguments. Writing needs the Service role and
 * reading needs the User role.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ResourceManager;
using TextResources;
using CurrentOutputTrim.Service.Contract.HART;
using HMI.Base.Communication;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutputTrimPlugin : ContractBase, IAccessRoleRestrictedHmiContract
    {
        public AccessRole RequiredWriteAccessRole => AccessRole.Service;
        public AccessRole RequiredReadAccessRole => AccessRole.User;
        /// <summary>
        /// Caches the registered calibration text so that it is registered only once.
        /// </summary>
        public ArgumentTextResource _Txt_Calibration_Text;            

        /// <summary>
        /// The context constructor always starts at offset 0.
        /// </summary>
        public CurrentOutputTrimPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }
        public static string ContractId = "CurrentOutputTrim.UI.Mobile.EntryPoint";
        public int Offset { get; }

        public CurrentOutputTrimPlugin(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public ITextResource Txt_Calibration_Text
        {
            get
            {
                // On the first get, wraps Arguments[Offset] in an ArgumentTextResource and
                // registers it. Later gets return the cached instance.
                return _Txt_Calibration_Text ?? (_Txt_Calibration_Text = TextResourceManager.RegisterTextResource<ArgumentTextResource>(new ArgumentTextResource(Arguments[Offset]), false));
            }
        }
        
        public int StructureLength
        {
            get
            {
                // One slot, the one at Offset, which is the calibration text.
                return 0+1;
            }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // No typed arguments. The single slot is reported by TextResources instead.
                yield break;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Reading this property triggers registration on the first enumeration.
                yield return Txt_Calibration_Text;
            }
        }

    }
}
