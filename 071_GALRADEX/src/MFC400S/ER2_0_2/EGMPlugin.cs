/*
 * Restricts a plugin by access role, using a single integer argument at Offset in the shared
 * argument array. The argument is created lazily on first read. Both the required read role and
 * the required write role are taken from it, so they always come from the same argument.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class EGMPlugin : ContractBase, IAccessRoleRestrictedHmiContract
  {
    public static string ContractId = "EGDPlugin.UI.Xamarin.EntryPoint";

    /// <summary>
    /// Both role properties read through AccessRole_Operator_Fixed, creating the argument if
    /// needed.
    /// </summary>
    public AccessRole RequiredWriteAccessRole => AccessRole_Operator_Fixed.RequiredAccessWrite;
    public AccessRole RequiredReadAccessRole => AccessRole_Operator_Fixed.RequiredAccessRead;

    public EGMPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    public int Offset { get; }
    public EGMPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public TypedArgument<int> _AccessRole_Operator_Fixed;
    /// <summary>
    /// The setter copies Value into the cached argument instead of swapping the instance.
    /// </summary>
    public TypedArgument<int> AccessRole_Operator_Fixed { get => _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = this.CreateAccessRole_Operator_Fixed<int>()); set => _AccessRole_Operator_Fixed.Value = value.Value; }
    #endregion Struct properties
    private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
    {
      // Only slot, Offset + 0, matching StructureLength 1.
      var value = new TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
      return value;
    }

    public int StructureLength => 1;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // The sole argument this contract contributes.
        yield return AccessRole_Operator_Fixed;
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
