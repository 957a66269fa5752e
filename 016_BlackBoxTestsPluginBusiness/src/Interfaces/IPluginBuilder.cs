/*
 * Builds a plugin identifier from a context and an argument array.
 */
using HMI.Core;
using HMI.Core.RuntimeHelpers;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  interface IPluginBuilder
  {
    IPluginIdentifier Build(IContext context, IArgument[] arguments);
  }
}
