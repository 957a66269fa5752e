using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.ScalarParameter;
using GALRADEX.ER1_0_0;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC;
using LogLibrary;
using Xunit;
using ItemClassification = DeviceModel.GenericDeviceModel.ItemClassification;

namespace Contracts.Tests
{
    // The Level device's contracts in HMIContracts, reached through the runtime as the app composes it.
    public class LevelContractTests
    {
        private class Settings : IRuntimeSettings
        {
            public string TranslationLanguage => "en";
            public string TwoLetterTranslationLanguage => "en";
            public CultureInfo CurrentCulture { get; set; } = new CultureInfo("en");
            public int FloatingPointDecimals => 2;
        }

        // MAUI's MainThread has no platform here; the test thread stands for the main thread.
        private class InlineInvoker : IMainThreadInvoker
        {
            public Task InvokeAsync(Action action) { action(); return Task.CompletedTask; }
            public void BeginInvokeOnMainThread(Action action) => action();
        }

        private readonly IIoCContainer container = new UnityIoCContainerFactory().CreateIoCContainer();
        private readonly DataManager model = new DataManager(new DotNetSerializer());
        private readonly RuntimeManager runtime;

        public LevelContractTests()
        {
            container.RegisterInstance(new DefaultLoggerFactory().CreateLogger());
            container.RegisterInstance<IRuntimeSettings>(new Settings());
            container.RegisterFactory<INavigation>(c => null);
            HMI.Runtime.Mobile.Dependencies.Setup(container);
            HMI.Runtime.DeviceModel.Dependencies.Setup(container);
            container.RegisterInstance<IMainThreadInvoker>(new InlineInvoker());
            // The loaded device model, as DataManagerLoader hands it out once a device is connected.
            container.RegisterFactory<IDataManager>(c => model);
            StringToNumberConverterHelper.Initialize(new HMI.Runtime.Utils.Mobile.StringToNumberConverter());
            runtime = container.Resolve<RuntimeManager>();
            runtime.ContractsAssemblyName = "HMIContracts";
            runtime.ContractsNamespace = "GALRADEX.ER1_0_0";
        }

        private IHmiContract Contract(string id, params IBasicModelItem[] items) => runtime.CreateContext(id, items).HmiContract;

        private static TextProvider Text(string id, string label) =>
            new TextProvider(id, new Dictionary<TextType, Dictionary<string, string>> { [TextType.LABEL] = new() { ["en"] = label } });

        // All three devices define a PluginNavigationService under this id: the Level namespace gives
        // the Level one. An id only the Level device has is not found under a flowmeter's namespace;
        // an unknown id gives none.
        [Fact]
        public void CreateContext_FindsTheContractByIdUnderTheDeviceNamespace()
        {
            Assert.IsType<PluginNavigationService>(Contract(PluginNavigationService.ContractId));
            Assert.Null(Contract("No.Such.EntryPoint"));

            runtime.ContractsNamespace = "MFC400S.ER2_0_2";
            Assert.Null(Contract(FactoryDefaultsService.ContractId));
        }

        // par_44004 of the Level factory-defaults contract: a raw value gives the generated item whose
        // device-model entry carries it, named in the current language; an item written back sets its
        // raw value on the parameter; a raw value that no generated item carries gives none.
        [Fact]
        public void FactoryDefaultsCombo_ConvertsBetweenRawValueAndItem()
        {
            var request = new Parameter<int>("par_44004", ItemClassification.NONE, null, true, 0, null,
                new FormatInfo<int>("fmt_44004", FormatType.ValueList, new Dictionary<int, TextProvider>
                {
                    [0] = Text("eItem_OP_NO_OPERATION_Text", "No operation"),
                    [35] = Text("eItem_OP_CONFIG_RESET_TO_DEFAULT_Text", "Reset to default"),
                    [7] = Text("eItem_OP_NOT_IN_THE_CONTRACT_Text", "Other"),
                }), null, false, false, null, null);
            model.AddModelItem(request);
            var combo = Assert.IsType<FactoryDefaultsService>(Contract(FactoryDefaultsService.ContractId, request)).StartResetToFactory;
            var noOperation = combo.ValueAsCombo;

            request.Value = 35;
            Assert.Equal(("Reset to default", 35), (combo.ValueAsCombo.Name.Value, combo.ValueAsCombo.Value));

            combo.ValueAsCombo = noOperation;
            Assert.Equal(0, request.Value);

            request.Value = 7;
            Assert.Null(combo.ValueAsCombo);
        }

        // The quick setup polls the radar's operation request status (par_42003) as the factory reset
        // does: 1 is done, the in-progress steps 2 to 12 keep it waiting, the failure items 13 to 18 end it.
        [Fact]
        public void QuickSetupOperationStatus_InProgressWaitsAndFailureItemsFail()
        {
            var contract = new QuickSetup_Service(new IArgument[0], null, null, 0);
            Assert.Equal(QuickSetupOperationStatus.Succeeded, contract.MapOperationStatus(1));
            Assert.All(Enumerable.Range(2, 11), v => Assert.Equal(QuickSetupOperationStatus.InProgress, contract.MapOperationStatus(v)));
            Assert.All(Enumerable.Range(13, 6), v => Assert.Equal(QuickSetupOperationStatus.Failed, contract.MapOperationStatus(v)));
        }
    }
}
