/*
 * Creates, initializes and starts a mobile plugin from a plugin reference through the
 * RuntimeManager, and returns it as T. Creation, context building and initialization run on a
 * thread-pool task. StartAsync is marshalled to the main thread.
 */
using DeviceModel.HelperMethods;
using DeviceModel.ModelPlugins.Interfaces;
using IPlugin = DeviceModel.ModelPlugins.Interfaces.IPlugin;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Core;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Utils;
using LogLibrary;

namespace HMI.Controls.Mobile.Services;

public class PluginFactory
{
    private readonly RuntimeManager runtimeManager;
    private readonly ILogger logger;

    public PluginFactory(
        RuntimeManager runtimeManager,
        ILogger logger)
    {
        this.runtimeManager = runtimeManager ?? throw new ArgumentNullException(nameof(runtimeManager));
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task<T> StartPluginAsync<T>(IPlugin pluginReference, NavigationInfo navigationInfo = null) where T: class
    {
        var result = await Task.Run(async () => 
        {
            var plugin = runtimeManager.CreateModelType<IMobilePlugin>(pluginReference, logger);
            IContext context = runtimeManager.CreateContext(pluginReference.FullName, pluginReference.ArgumentList.ExtractParameters());
            // If Initialize returns false, an exception naming the plugin's full name is thrown.
            // NavigationInfo is assigned only after a successful initialization and before the
            // start.
            if (plugin.Initialize(context))
            {
                plugin.NavigationInfo = navigationInfo;
                await MainThreadInvokerHelper.InvokeAsync(plugin.StartAsync);
                // The `as` cast returns null, not an exception, when the started plugin is not a
                // T.
                return plugin as T;
            }

            throw new Exception("Failed to start plugin " + pluginReference.FullName);
        });

        return result; ;
    }
}
