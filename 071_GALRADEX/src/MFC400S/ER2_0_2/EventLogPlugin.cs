/*
 * Restricts a plugin by access role, read from a single integer argument at Offset in the shared
 * argument array. The argument is built on first access and cached. The required read and write
 * roles both come from it.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class EventLogPlugin : ContractBase, IAccessRoleRestrictedHmiContract
  {
    /// <summary>
    /// Static identifier shared by all instances.
    /// </summary>
    public static string ContractId = "EventLog.UI.Xamarin.EntryPoint";

    /// <summary>
    /// Read and write roles are both derived from AccessRole_Service_Fixed; first use creates it.
    /// </summary>
    public AccessRole RequiredWriteAccessRole => AccessRole_Service_Fixed.RequiredAccessWrite;
    public AccessRole RequiredReadAccessRole => AccessRole_Service_Fixed.RequiredAccessRead;

    public EventLogPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    public int Offset { get; }
    public EventLogPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public TypedArgument<int> _AccessRole_Service_Fixed;
    /// <summary>
    /// The setter overwrites only Value of the cached argument.
    /// </summary>
    public TypedArgument<int> AccessRole_Service_Fixed { get => _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = this.CreateAccessRole_Service_Fixed<int>()); set => _AccessRole_Service_Fixed.Value = value.Value; }
    #endregion Struct properties
    private TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
    {
      // Single slot at Offset + 0, hence StructureLength 1.
      var value = new TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
      return value;
    }

    public int StructureLength => 1;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // Only argument exposed.
        yield return AccessRole_Service_Fixed;
      }
    }
    public IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }
  }
}
