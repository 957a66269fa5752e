/*
 * Builds an IBusiness for a given context, wiring a new PluginLoader, which shares the UI thread
 * captured at construction, and a new PluginBuilder into it on every call.
 */
namespace BlackBoxTestsPlugin.Business
{
    using BlackBoxTestsPlugin.Business.Interfaces;
    using HMI.Core;

    public class BusinessFactory
    {
        private IUIThread thread;
  
        public BusinessFactory(IUIThread uiThread)
        {
            thread = uiThread;
        }

        public IBusiness CreateBusiness(IContext context)
        {
            IPluginLoader moduleManager = new PluginLoader(context, thread);
            IPluginBuilder connection = new PluginBuilder();
            return new Business(context, connection, moduleManager);
        }
    }
}
