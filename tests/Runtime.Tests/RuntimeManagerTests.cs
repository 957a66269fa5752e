using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.DeviceModel.Services;
using LogLibrary;
using Runtime.Tests.Plugins;
using Xunit;

namespace Runtime.Tests
{
    public class RuntimeManagerTests
    {
        private const string Assembly = "Runtime.Tests";

        private class Settings : IRuntimeSettings
        {
            public string TranslationLanguage => "en";
            public string TwoLetterTranslationLanguage => "en";
            public CultureInfo CurrentCulture { get; set; } = CultureInfo.InvariantCulture;
            public int FloatingPointDecimals => 2;
        }

        private readonly IIoCContainer container = new UnityIoCContainerFactory().CreateIoCContainer();
        private readonly Journal journal = new Journal();
        private readonly RuntimeManager runtime;

        // The app's composition (App.SetupDependencies); the container registers itself here only
        // because nothing does so yet (see IoCContainerTests).
        public RuntimeManagerTests()
        {
            container.RegisterInstance(new DefaultLoggerFactory().CreateLogger());
            container.RegisterInstance<IRuntimeSettings>(new Settings());
            container.RegisterFactory<INavigation>(c => null);
            container.RegisterInstance(journal);
            HMI.Runtime.Mobile.Dependencies.Setup(container);
            HMI.Runtime.DeviceModel.Dependencies.Setup(container);
            runtime = container.Resolve<RuntimeManager>();
            runtime.ContractsAssemblyName = Assembly;
        }

        private static Service Plugin(string id, Type type) => new Service(id, Assembly, type.FullName);

        // Services load and start in model order; a failing start is reported after the later
        // services have still started; an item not marked valid is skipped.
        [Fact]
        public async Task LoadAndStart_RunsServicesInOrder_AndReportsTheFailingOne()
        {
            var skipped = new Service("x", "No.Such.Assembly", "No.Such.Type") { Valid = false };

            await runtime.LoadServices(new[] { Plugin("a", typeof(FirstServices)), skipped,
                Plugin("b", typeof(FailingServices)), Plugin("c", typeof(LastServices)) });
            var failure = await Assert.ThrowsAsync<InvalidOperationException>(() => runtime.StartServices());

            Assert.Equal("fail", failure.Message);
            Assert.Equal(new[] { "first.1", "first.2", "fail", "last" }, journal);
        }

        // A plug-in that does not initialize (here: its container id is taken) stops the load;
        // the ones before it stay registered and start.
        [Fact]
        public async Task LoadServices_StopsAtAPluginThatDoesNotInitialize()
        {
            var services = new[] { Plugin("a", typeof(FirstServices)), Plugin("a", typeof(LastServices)),
                Plugin("c", typeof(FailingServices)) };

            await Assert.ThrowsAsync<Exception>(() => runtime.LoadServices(services));

            Assert.True(await runtime.StartServices());
            Assert.Equal(new[] { "first.1", "first.2" }, journal);
        }

        [Fact]
        public void CreateModelType_ByAssemblyAndTypeName()
        {
            var logger = container.Resolve<ILogger>();

            Assert.IsType<LastServices>(runtime.CreateModelType<ServiceContainer>(Plugin("a", typeof(LastServices)), logger));
            Assert.Null(runtime.CreateModelType<ServiceContainer>(Plugin("a", typeof(Journal)), logger));
            Assert.Null(runtime.CreateModelType<ServiceContainer>(new Service("a", Assembly, null), logger));
            Assert.ThrowsAny<ArgumentException>(() => runtime.CreateModelType<ServiceContainer>(new Service("a", Assembly, "No.Such.Type"), logger));
            Assert.Throws<FileNotFoundException>(() => runtime.CreateModelType<ServiceContainer>(new Service("a", "No.Such.Assembly", "T"), logger));
        }

        // The contract is the public class under the device's contracts namespace whose ContractId
        // equals the plug-in's full name; no match or no id leaves the context without one.
        [Fact]
        public void CreateContext_FindsTheContractByIdInTheDeviceNamespace()
        {
            var none = Array.Empty<IBasicModelItem>();
            runtime.ContractsNamespace = "Runtime.Tests.Contracts.DeviceB";

            Assert.IsType<Contracts.DeviceB.FirstContract>(runtime.CreateContext(typeof(FirstServices).FullName, none).HmiContract);
            Assert.Null(runtime.CreateContext(typeof(LastServices).FullName, none).HmiContract);
            Assert.Null(runtime.CreateContext(null, none).HmiContract);
        }

        // A parameter's valid range reaches its argument as "min..max", the form typed arguments read.
        [Fact]
        public void CreateContext_GivesAParametersRangeAsMinToMax()
        {
            var parameter = new Parameter<int>("p", DeviceModel.GenericDeviceModel.ItemClassification.NONE, new TextProvider("p.text", new Dictionary<TextType, Dictionary<string, string>>()),
                true, 5, null, null, new Range<int>("r", new List<RangeElement<int>> { new RangeElement<int>("e", 0, 10) }), false, false, null, null);

            Assert.Equal("0..10", ((Context)runtime.CreateContext(null, new[] { parameter })).Arguments[0].Range);
        }
    }
}
