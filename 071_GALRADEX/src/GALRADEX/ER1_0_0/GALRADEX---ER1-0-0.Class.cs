/*
 * Binds the device arguments to the NE107 status contract and answers most contract settings with
 * constants, such as a 1-second update cycle and a 15-second status interval; ResetErrors and
 * CommunicationFlag return default. The context constructor chains to the structure constructor
 * with offset 0. It then gathers the 32 detailed group arguments into one array.
 */
namespace GALRADEX.ER1_0_0;

using global::HMI.Core.ContractGeneration;
using global::HMI.Core.Services;
using global::NE107.Lib.Config;
using global::NE107.Service.Contract.Bus.GDC;
using HMI.Base.Communication;
using HMI.Core;
using System;
using TextResources;

/// <summary>
///     Service <c>GALRADEX.ER1.0.0.NE107StatusService</c> for contract <c>NE107.Service.EntryPoint</c>.
/// </summary>
public partial class NE107StatusService
: ContractBase, IHARTNE107ServiceContract
{
    /// <param name="context">
    ///     A <see cref="IHmiContractContext" /> instance passed when the <see cref="ContractBase" /> factory
    ///     was invoked.
    /// </param>
    public NE107StatusService(IHmiContractContext context)
    : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
    {
        // Each service instance gets its own config object, created after the chained constructor
        // has set Offset and the base arguments.
        Config = new NE107StatusConfig();
        // The chained constructor has already set Offset, so these getters index Arguments
        // correctly. Reading each property here creates and caches all 32 wrappers at once.
        // Element i is bound to Arguments[Offset + 3 + i]; for example, element 10 (Par_3254610)
        // reads slot 13 at offset 0.
        DetailedGroupStatus = new TypedArgument<string>[] {
            Par_325460,
            Par_325461,
            Par_325462,
            Par_325463,
            Par_325464,
            Par_325465,
            Par_325466,
            Par_325467,
            Par_325468,
            Par_325469,
            Par_3254610,
            Par_3254611,
            Par_3254612,
            Par_3254613,
            Par_3254614,
            Par_3254615,
            Par_3254616,
            Par_3254617,
            Par_3254618,
            Par_3254619,
            Par_3254620,
            Par_3254621,
            Par_3254622,
            Par_3254623,
            Par_3254624,
            Par_3254625,
            Par_3254626,
            Par_3254627,
            Par_3254628,
            Par_3254629,
            Par_3254630,
            Par_3254631
        };
    }

    /// <inheritdoc />
    public INE107StatusConfig Config { get; }

    /// <summary>
    /// The array holds the same cached objects as the Par_ properties, so a value written through
    /// an element shows up in the matching property.
    /// </summary>
    public TypedArgument<string>[] DetailedGroupStatus { get; }

    /// <summary>
    /// Forwards to slot Offset + 2 and creates it on first read.
    /// </summary>
    public TypedArgument<string> StatusMapping
        => Par_32592_NE107_StatusCategoryMapping;

    /// <summary>
    /// Forwards to slot Offset + 1 and creates it on first read.
    /// </summary>
    public TypedArgument<string> GroupStatus
        => Par_32549_OverallGroupStatus;

    /// <inheritdoc />
    public TypedArgument<int> ResetErrors
        => default;

    /// <inheritdoc />
    public bool ApplyDelayForBroadcastCommand
        => false;

    /// <inheritdoc />
    public bool IsCyclicUpdateEnabled
        => true;

    /// <inheritdoc />
    public int UpdateCycleSec
        => 1;

    /// <inheritdoc />
    public IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag
        => default;

    /// <inheritdoc />
    public bool AllowMultipleMapping
        => false;

    /// <inheritdoc />
    public bool IsEventMaskable
        => false;

    /// <inheritdoc />
    public bool HasChangeMappingFunctionality
        => false;

    /// <inheritdoc />
    public AccessRole ChangeMappingMinimumRole
        => AccessRole.Service;

    /// <inheritdoc />
    public AccessRole ClearEventsMinimumRole
        => AccessRole.Service;

    /// <inheritdoc />
    public bool HasClearEventsFunctionality
        => false;

    /// <inheritdoc />
    public TimeSpan UpdateStatusInterval
        => TimeSpan.FromSeconds(15);

    /// <summary>
    ///     Defines the service contract identity.
    /// </summary>
    public static string ContractId = "NE107.Service.EntryPoint";
}
