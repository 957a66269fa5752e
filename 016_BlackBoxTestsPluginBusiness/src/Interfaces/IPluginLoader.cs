/*
 * Loads the plugin under test that a plugin identifier names.
 */
using HMI.Core.BlackBoxTests;
using HMI.Core.RuntimeHelpers;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  interface IPluginLoader
  {
    PluginUnderTest LoadPlugin(IPluginIdentifier identifier);
  }
}
