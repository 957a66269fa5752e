// Written for this build: UseOpticheckMobile, which MauiProgram calls and no part held. It does what the
// old heads' start-up did (106/114 MainActivity, 078 App): builds the app's IoC container, registers the
// Bluetooth LE radio, the demo, the private label texts, the head's, the platform's and the shared app's
// dependencies and the black-box test configuration, and hands the container to MAUI, which builds
// OpticheckMobile.App with it.
using System;
using HMI.Core.IoCContainer;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using LogLibrary;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using OpticheckLevelMobile.Internationalization;
using OpticheckMobile.PrivateLabel;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using TextResources.ResourceManager;

namespace OpticheckMobile.Platforms.Android
{
    public static class OpticheckMobileAppBuilderExtensions
    {
        /// <summary>
        /// Registers the platform's services (IPlatformService, IPlatformInfoService,
        /// IPDFConverterService, ...), which the shared app's setup already resolves; the platform
        /// sets it before MauiProgram.CreateMauiApp runs.
        /// </summary>
        public static Action<IIoCContainer> PlatformSetup { get; set; }

        /// <summary>
        /// The head's dependency setup runs first, then the platform's, then the shared app's, as
        /// on the old heads.
        /// </summary>
        public static MauiAppBuilder UseOpticheckMobile(this MauiAppBuilder builder, Action<IIoCContainer> setup, Action init, string name)
        {
            // Init Assemblies
            init();

            // Each container resolves IIoCContainer as itself.
            IIoCContainer container = new UnityIoCContainerFactory().CreateIoCContainer();
            builder.Services.AddSingleton(container);

            container.RegisterInstance<IBluetoothLE>(CrossBluetoothLE.Current, new IoCLifeTimePerContainer());
            container.RegisterType<IDemoFactory, global::Demo.DemoFactory>(new IoCLifeTimePerContainer());
            container.RegisterType<IDemoMetaInfoProvider, global::Demo.DemoMetaInfoProvider>(new IoCLifeTimePerContainer());
            // Built like the app's own texts: a text manager in the translation language of the settings.
            container.RegisterFactory<IPrivateLabelTranslations>(c =>
                new TextResourceManager(c.Resolve<IRuntimeSettings>().TranslationLanguage, c.Resolve<ILogger>()).PrivateLabelTexts());

            setup(container);
            PlatformSetup?.Invoke(container);
            OpticheckMobile.App.SetupDependencies(container);

            // The runtime's product name until the app reads its own from AppInfo.
            container.Resolve<HMI.Runtime.DeviceModel.Environment>().ProductName = name;

            container.Resolve<IAppSettingsService>().BlackBoxTestConfig = new BlackBoxTestConfiguration();

            return builder;
        }
    }
}
