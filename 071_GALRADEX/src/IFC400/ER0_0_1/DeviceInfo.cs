/*
 * Exposes six double-valued device measurements as typed arguments taken from a shared argument
 * array, at consecutive positions starting at Offset. Each measurement has a public backing field,
 * a small factory that wraps its array entry, and a property that creates that wrapper on first
 * read and caches it. ClassArguments returns the six in array order and is the single source for
 * MeasurementsIDs, so the order of that list and StructureLength must stay in step with the
 * factories' index offsets. The context constructor always starts at offset 0, and no text
 * resources are contributed.
 */
using System.Collections.Generic;
using System.Linq;
using DeviceInfo.Plugin.Mobile.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The IFC400 device uses the DeviceInfo.Plugin to view a compact list of key device parameters.
    /// </summary>
    public class DeviceInfo : ContractBase, IDeviceInfoContract
    {
        /// <summary>
        ///     The constructor requires an <see cref="IHmiContractContext" />.
        /// </summary>
        public DeviceInfo(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }
        /// <summary>
        ///     The constructor requires IArgument's.
        /// </summary>
        public DeviceInfo(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this contract's first argument. With offset 3, flow speed
            // reads Arguments[3] and coil temperature reads Arguments[8], so the array needs at
            // least Offset + 6 entries once every property has been read.
            Offset = offset;
        }
        /// <summary>
        /// ContractId of the IFC400 DeviceInfo.Plugin
        /// </summary>
        public static string ContractId = "DeviceInfo.UI.Xamarin.EntryPoint";
        public ITextTable TextTable { get; private set; }
        /// <summary>
        /// Enumerating ClassArguments forces creation of all six wrappers. Order is kept and
        /// invalid entries are dropped, so if only the volume flow argument is invalid, five IDs
        /// come back.
        /// </summary>
        public string[] MeasurementsIDs => ClassArguments.Where(arg => arg.IsValid).Select(arg => arg.Id).ToArray();
        /// <summary>
        /// Both quick-action members return null, so this contract supplies no quick-action name or
        /// navigation ID.
        /// </summary>
        public ITextResource QuickActionPluginName => null;
        public PluginNavigationID QuickActionPluginID => null;
        public int Offset { get; }
        /// <summary>
        /// Stays null until the first getter read, after which the getter and setter share this one
        /// instance.
        /// </summary>
        public TypedArgument<double> _Gdc_01546_12_SE_FLOW_SPEED_VAL;
        /// <summary>
        /// The factory is generic, but the property only instantiates it with double, wrapping the
        /// entry at Offset itself.
        /// </summary>
        TypedArgument<T> CreateGdc_01546_12_SE_FLOW_SPEED_VAL<T>() => new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        /// <summary>
        /// Strömningshastighet
        /// 0x07BFA740 - MEAS1.FLOW_SPEED_VAL_OFFSCALE
        /// 0x07BFABE1 - SENSOR.SE_FLOW_SPEED_VAL
        /// </summary>
        public TypedArgument<double> Gdc_01546_12_SE_FLOW_SPEED_VAL { get => _Gdc_01546_12_SE_FLOW_SPEED_VAL ?? (_Gdc_01546_12_SE_FLOW_SPEED_VAL = CreateGdc_01546_12_SE_FLOW_SPEED_VAL<double>()); set => _Gdc_01546_12_SE_FLOW_SPEED_VAL.Value = value.Value; }
        public TypedArgument<double> _Gdc_01548_12_SE_MASSFLOW_VAL;
        /// <summary>
        /// Each following factory adds one to the index, from Offset + 1 here up to Offset + 5 for
        /// coil temperature, which matches the yield order in ClassArguments.
        /// </summary>
        TypedArgument<T> CreateGdc_01548_12_SE_MASSFLOW_VAL<T>() => new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        /// <summary>
        /// Massflöde
        /// 0x07BF9D20 - MEAS1.MASSFLOW_IV_VAL
        /// 0x07BFADA4 - SENSOR.SE_MASSFLOW_VAL
        /// </summary>
        public TypedArgument<double> Gdc_01548_12_SE_MASSFLOW_VAL { get => _Gdc_01548_12_SE_MASSFLOW_VAL ?? (_Gdc_01548_12_SE_MASSFLOW_VAL = CreateGdc_01548_12_SE_MASSFLOW_VAL<double>()); set => _Gdc_01548_12_SE_MASSFLOW_VAL.Value = value.Value; }
        public TypedArgument<double> _Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW;
        TypedArgument<T> CreateGdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW<T>() => new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        /// <summary>
        /// Massflöde - Kalibrerade
        /// 0x07D1DCA1 - PARA.FLOW_CAL_MASSFLOWOUTPUT_OFFSCALE
        /// 0x07BFAC7D - SENSOR.SEO_PF_MEAS_CORR_MASSFLOW
        /// </summary>
        public TypedArgument<double> Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW { get => _Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW ?? (_Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW = CreateGdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW<double>()); set => _Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW.Value = value.Value; }
        public TypedArgument<double> _Gdc_01547_12_SE_VOLUMEFLOW_VAL;
        TypedArgument<T> CreateGdc_01547_12_SE_VOLUMEFLOW_VAL<T>() => new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        /// <summary>
        /// Volymflöde
        /// 0x07BF81C0 - MEAS1.VOLUMEFLOW_VT_VAL
        /// 0x07BFAD59 - SENSOR.SE_VOLUMEFLOW_VAL
        /// </summary>
        public TypedArgument<double> Gdc_01547_12_SE_VOLUMEFLOW_VAL { get => _Gdc_01547_12_SE_VOLUMEFLOW_VAL ?? (_Gdc_01547_12_SE_VOLUMEFLOW_VAL = CreateGdc_01547_12_SE_VOLUMEFLOW_VAL<double>()); set => _Gdc_01547_12_SE_VOLUMEFLOW_VAL.Value = value.Value; }
        public TypedArgument<double> _Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW;
        TypedArgument<T> CreateGdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW<T>() => new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        /// <summary>
        /// Volymflöde - Kalibrerade
        /// 0x07D1D781 - PARA.FLOW_CAL_VOLUMEFLOWOUTPUT_OFFSCALE
        /// 0x07BFAC15 - SENSOR.SEO_PF_MEAS_CORR_VOLUMEFLOW
        /// </summary>
        public TypedArgument<double> Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW { get => _Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW ?? (_Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW = CreateGdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW<double>()); set => _Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW.Value = value.Value; }
        public TypedArgument<double> _Gdc_01549_12_SE_COIL_TEMPERATURE_VAL;
        TypedArgument<T> CreateGdc_01549_12_SE_COIL_TEMPERATURE_VAL<T>() => new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        /// <summary>
        /// Spoltemperatur
        /// 0x0FF2EA01 - PARA.COIL_TEMPERATURE_VAL
        /// 0x07BFAD65 - SENSOR.SE_COIL_TEMPERATURE_VAL
        /// </summary>
        public TypedArgument<double> Gdc_01549_12_SE_COIL_TEMPERATURE_VAL { get => _Gdc_01549_12_SE_COIL_TEMPERATURE_VAL ?? (_Gdc_01549_12_SE_COIL_TEMPERATURE_VAL = CreateGdc_01549_12_SE_COIL_TEMPERATURE_VAL<double>()); set => _Gdc_01549_12_SE_COIL_TEMPERATURE_VAL.Value = value.Value; }
        /// <summary>
        /// Number of serializable arguments in the IDeviceInfoContract
        /// </summary>
        public int StructureLength => 6;
        /// <summary>
        /// Array of all serializable arguments in the IDeviceInfoContract
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // The getters are called lazily as the enumeration advances, so a partial enumeration
            // creates only the wrappers it reaches.
            get
            {
                yield return Gdc_01546_12_SE_FLOW_SPEED_VAL;
                yield return Gdc_01548_12_SE_MASSFLOW_VAL;
                yield return Gdc_02057_12_SEO_PF_MEAS_CORR_MASSFLOW;
                yield return Gdc_01547_12_SE_VOLUMEFLOW_VAL;
                yield return Gdc_02054_12_SEO_PF_MEAS_CORR_VOLUMEFLOW;
                yield return Gdc_01549_12_SE_COIL_TEMPERATURE_VAL;
            }
        }
        /// <summary>
        /// Array of all restext arguments in the IDeviceInfoContract
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // The sequence is empty, so this contract adds no text resources of its own.
                yield break;
            }
        }
    }
}
