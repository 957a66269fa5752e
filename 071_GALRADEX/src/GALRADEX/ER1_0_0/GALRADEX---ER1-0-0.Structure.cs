/*
 * Maps a run of 35 entries in the base Arguments array, starting at Offset, onto named typed
 * argument properties. Each property wraps its slot lazily. On first access the getter builds a
 * TypedArgument from Arguments[Offset + k] and the TextResourceManager, then caches it in a public
 * backing field, so later reads return the same object. The slot order is fixed: the three group
 * and mapping arguments take k = 0 to 2, and Par_325460 through Par_3254631 take k = 3 to 34.
 * ClassArguments yields the properties in that same order, and StructureLength gives the count.
 */
namespace GALRADEX.ER1_0_0;

using global::HMI.Core;
using global::HMI.Core.Services;
using global::NE107.Lib.Config;
using HMI.Base.Communication;
using NE107.Service.Contract.Bus.GDC;
using System.Collections.Generic;
using TextResources;

/// <summary>
///     Service <c>GALRADEX.ER1.0.0.NE107StatusService</c> for contract
///     <c>NE107.Service.EntryPoint</c>.
/// </summary>
public partial class NE107StatusService
{
    /// <summary>
    ///     Data member <see cref="Par_42020_DeviceNE107StatusGroups" />.
    /// </summary>
    public TypedArgument<string> _Par_42020_DeviceNE107StatusGroups;

    /// <summary>
    ///     Data member <see cref="Par_32549_OverallGroupStatus" />.
    /// </summary>
    public TypedArgument<string> _Par_32549_OverallGroupStatus;

    /// <summary>
    ///     Data member <see cref="Par_32592_NE107_StatusCategoryMapping" />.
    /// </summary>
    public TypedArgument<string> _Par_32592_NE107_StatusCategoryMapping;

    /// <summary>
    ///     Data member <see cref="Par_325460" />.
    /// </summary>
    public TypedArgument<string> _Par_325460;

    /// <summary>
    ///     Data member <see cref="Par_325461" />.
    /// </summary>
    public TypedArgument<string> _Par_325461;

    /// <summary>
    ///     Data member <see cref="Par_325462" />.
    /// </summary>
    public TypedArgument<string> _Par_325462;

    /// <summary>
    ///     Data member <see cref="Par_325463" />.
    /// </summary>
    public TypedArgument<string> _Par_325463;

    /// <summary>
    ///     Data member <see cref="Par_325464" />.
    /// </summary>
    public TypedArgument<string> _Par_325464;

    /// <summary>
    ///     Data member <see cref="Par_325465" />.
    /// </summary>
    public TypedArgument<string> _Par_325465;

    /// <summary>
    ///     Data member <see cref="Par_325466" />.
    /// </summary>
    public TypedArgument<string> _Par_325466;

    /// <summary>
    ///     Data member <see cref="Par_325467" />.
    /// </summary>
    public TypedArgument<string> _Par_325467;

    /// <summary>
    ///     Data member <see cref="Par_325468" />.
    /// </summary>
    public TypedArgument<string> _Par_325468;

    /// <summary>
    ///     Data member <see cref="Par_325469" />.
    /// </summary>
    public TypedArgument<string> _Par_325469;

    /// <summary>
    ///     Data member <see cref="Par_3254610" />.
    /// </summary>
    public TypedArgument<string> _Par_3254610;

    /// <summary>
    ///     Data member <see cref="Par_3254611" />.
    /// </summary>
    public TypedArgument<string> _Par_3254611;

    /// <summary>
    ///     Data member <see cref="Par_3254612" />.
    /// </summary>
    public TypedArgument<string> _Par_3254612;

    /// <summary>
    ///     Data member <see cref="Par_3254613" />.
    /// </summary>
    public TypedArgument<string> _Par_3254613;

    /// <summary>
    ///     Data member <see cref="Par_3254614" />.
    /// </summary>
    public TypedArgument<string> _Par_3254614;

    /// <summary>
    ///     Data member <see cref="Par_3254615" />.
    /// </summary>
    public TypedArgument<string> _Par_3254615;

    /// <summary>
    ///     Data member <see cref="Par_3254616" />.
    /// </summary>
    public TypedArgument<string> _Par_3254616;

    /// <summary>
    ///     Data member <see cref="Par_3254617" />.
    /// </summary>
    public TypedArgument<string> _Par_3254617;

    /// <summary>
    ///     Data member <see cref="Par_3254618" />.
    /// </summary>
    public TypedArgument<string> _Par_3254618;

    /// <summary>
    ///     Data member <see cref="Par_3254619" />.
    /// </summary>
    public TypedArgument<string> _Par_3254619;

    /// <summary>
    ///     Data member <see cref="Par_3254620" />.
    /// </summary>
    public TypedArgument<string> _Par_3254620;

    /// <summary>
    ///     Data member <see cref="Par_3254621" />.
    /// </summary>
    public TypedArgument<string> _Par_3254621;

    /// <summary>
    ///     Data member <see cref="Par_3254622" />.
    /// </summary>
    public TypedArgument<string> _Par_3254622;

    /// <summary>
    ///     Data member <see cref="Par_3254623" />.
    /// </summary>
    public TypedArgument<string> _Par_3254623;

    /// <summary>
    ///     Data member <see cref="Par_3254624" />.
    /// </summary>
    public TypedArgument<string> _Par_3254624;

    /// <summary>
    ///     Data member <see cref="Par_3254625" />.
    /// </summary>
    public TypedArgument<string> _Par_3254625;

    /// <summary>
    ///     Data member <see cref="Par_3254626" />.
    /// </summary>
    public TypedArgument<string> _Par_3254626;

    /// <summary>
    ///     Data member <see cref="Par_3254627" />.
    /// </summary>
    public TypedArgument<string> _Par_3254627;

    /// <summary>
    ///     Data member <see cref="Par_3254628" />.
    /// </summary>
    public TypedArgument<string> _Par_3254628;

    /// <summary>
    ///     Data member <see cref="Par_3254629" />.
    /// </summary>
    public TypedArgument<string> _Par_3254629;

    /// <summary>
    ///     Data member <see cref="Par_3254630" />.
    /// </summary>
    public TypedArgument<string> _Par_3254630;

    /// <summary>
    ///     Data member <see cref="Par_3254631" />.
    /// </summary>
    public TypedArgument<string> _Par_3254631;

    /// <summary>
    ///     Offset of the first service argument in the argument array.
    /// </summary>
    public int Offset { get; }

    /// <inheritdoc />
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

    /// <param name="arguments">
    ///     Service <see cref="IArgument" /> array.
    /// </param>
    /// <param name="environment">
    ///     Application <see cref="IEnvironment" />.
    /// </param>
    /// <param name="textResourceManager">
    ///     Service <see cref="ITextResourceManager" />.
    /// </param>
    /// <param name="offset">
    ///     Offset of the first service argument in <paramref name="arguments" />.
    /// </param>
    public NE107StatusService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
    : base(arguments, environment, textResourceManager)
    {
        // Every Create method adds a fixed index to this value. At offset 10, the first argument
        // comes from Arguments[10] and the last from Arguments[44]. The array therefore needs at
        // least Offset + 35 entries for every getter to find its slot.
        Offset = offset;
    }

    /// <summary>
    /// T is generic, but the only call passes string. This method wraps slot Offset + 0 and caches
    /// nothing itself, so two calls would give two separate wrappers over the same slot.
    /// </summary>
    private TypedArgument<T> CreatePar_42020_DeviceNE107StatusGroups<T>()
        => new(Arguments[Offset + 0], TextResourceManager);

    /// <summary>
    /// This is the first entry of the structure, and it is the only one of the first three slots
    /// that no contract property in the service class forwards to.
    /// </summary>
    public TypedArgument<string> Par_42020_DeviceNE107StatusGroups
    {
        // The ??= assigns only when the field is null. The wrapper is built once, and every later
        // get, including those from DetailedGroupStatus and ClassArguments, returns that same
        // object. Assigning the public field directly replaces what the getter returns.
        get => _Par_42020_DeviceNE107StatusGroups ??= CreatePar_42020_DeviceNE107StatusGroups<string>();
        // The setter never swaps the cached wrapper. It copies only value.Value into the instance
        // already held in the backing field, so references handed out earlier see the new value.
        // That field has to be filled, for example by a prior get, before a set.
        set => _Par_42020_DeviceNE107StatusGroups.Value = value.Value;
    }

    /// <summary>
    /// Slot Offset + 1 backs GroupStatus in the contract class.
    /// </summary>
    private TypedArgument<T> CreatePar_32549_OverallGroupStatus<T>()
        => new(Arguments[Offset + 1], TextResourceManager);

    public TypedArgument<string> Par_32549_OverallGroupStatus
    {
        // This uses the same build-once caching as the first property. It is first triggered when
        // GroupStatus or ClassArguments is read, not by the constructor.
        get => _Par_32549_OverallGroupStatus ??= CreatePar_32549_OverallGroupStatus<string>();
        set => _Par_32549_OverallGroupStatus.Value = value.Value;
    }

    /// <summary>
    /// Slot Offset + 2 is exposed to the contract as StatusMapping.
    /// </summary>
    private TypedArgument<T> CreatePar_32592_NE107_StatusCategoryMapping<T>()
        => new(Arguments[Offset + 2], TextResourceManager);

    public TypedArgument<string> Par_32592_NE107_StatusCategoryMapping
    {
        // This follows the same lazy pattern. It is not touched during construction, so the
        // wrapper appears on the first StatusMapping or ClassArguments read.
        get => _Par_32592_NE107_StatusCategoryMapping ??= CreatePar_32592_NE107_StatusCategoryMapping<string>();
        set => _Par_32592_NE107_StatusCategoryMapping.Value = value.Value;
    }

    /// <summary>
    /// This is the first of the 32 detailed entries: slot Offset + 3, which is element 0 of
    /// DetailedGroupStatus. Each following Create method moves one slot up, so element i sits at
    /// Offset + 3 + i.
    /// </summary>
    private TypedArgument<T> CreatePar_325460<T>()
        => new(Arguments[Offset + 3], TextResourceManager);

    public TypedArgument<string> Par_325460
    {
        // The contract constructor reads this getter, so the wrapper already exists once
        // construction ends, unlike the first three slots.
        get => _Par_325460 ??= CreatePar_325460<string>();
        set => _Par_325460.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325461<T>()
        => new(Arguments[Offset + 4], TextResourceManager);

    public TypedArgument<string> Par_325461
    {
        get => _Par_325461 ??= CreatePar_325461<string>();
        set => _Par_325461.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325462<T>()
        => new(Arguments[Offset + 5], TextResourceManager);

    public TypedArgument<string> Par_325462
    {
        get => _Par_325462 ??= CreatePar_325462<string>();
        set => _Par_325462.Value = value.Value;
    }

    /// <summary>
    /// Element 3 of DetailedGroupStatus maps to 3 + 3, giving slot Offset + 6.
    /// </summary>
    private TypedArgument<T> CreatePar_325463<T>()
        => new(Arguments[Offset + 6], TextResourceManager);

    public TypedArgument<string> Par_325463
    {
        get => _Par_325463 ??= CreatePar_325463<string>();
        set => _Par_325463.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325464<T>()
        => new(Arguments[Offset + 7], TextResourceManager);

    public TypedArgument<string> Par_325464
    {
        get => _Par_325464 ??= CreatePar_325464<string>();
        set => _Par_325464.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325465<T>()
        => new(Arguments[Offset + 8], TextResourceManager);

    public TypedArgument<string> Par_325465
    {
        get => _Par_325465 ??= CreatePar_325465<string>();
        set => _Par_325465.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325466<T>()
        => new(Arguments[Offset + 9], TextResourceManager);

    public TypedArgument<string> Par_325466
    {
        get => _Par_325466 ??= CreatePar_325466<string>();
        set => _Par_325466.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325467<T>()
        => new(Arguments[Offset + 10], TextResourceManager);

    public TypedArgument<string> Par_325467
    {
        get => _Par_325467 ??= CreatePar_325467<string>();
        set => _Par_325467.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_325468<T>()
        => new(Arguments[Offset + 11], TextResourceManager);

    public TypedArgument<string> Par_325468
    {
        get => _Par_325468 ??= CreatePar_325468<string>();
        set => _Par_325468.Value = value.Value;
    }

    /// <summary>
    /// Element 9 maps to slot Offset + 12. It is the last entry whose name has a single trailing
    /// digit.
    /// </summary>
    private TypedArgument<T> CreatePar_325469<T>()
        => new(Arguments[Offset + 12], TextResourceManager);

    public TypedArgument<string> Par_325469
    {
        get => _Par_325469 ??= CreatePar_325469<string>();
        set => _Par_325469.Value = value.Value;
    }

    /// <summary>
    /// Element 10 maps to 3 + 10, giving slot Offset + 13, so with offset 0 it reads Arguments[13].
    /// </summary>
    private TypedArgument<T> CreatePar_3254610<T>()
        => new(Arguments[Offset + 13], TextResourceManager);

    public TypedArgument<string> Par_3254610
    {
        get => _Par_3254610 ??= CreatePar_3254610<string>();
        set => _Par_3254610.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254611<T>()
        => new(Arguments[Offset + 14], TextResourceManager);

    public TypedArgument<string> Par_3254611
    {
        get => _Par_3254611 ??= CreatePar_3254611<string>();
        set => _Par_3254611.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254612<T>()
        => new(Arguments[Offset + 15], TextResourceManager);

    public TypedArgument<string> Par_3254612
    {
        get => _Par_3254612 ??= CreatePar_3254612<string>();
        set => _Par_3254612.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254613<T>()
        => new(Arguments[Offset + 16], TextResourceManager);

    public TypedArgument<string> Par_3254613
    {
        get => _Par_3254613 ??= CreatePar_3254613<string>();
        set => _Par_3254613.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254614<T>()
        => new(Arguments[Offset + 17], TextResourceManager);

    public TypedArgument<string> Par_3254614
    {
        get => _Par_3254614 ??= CreatePar_3254614<string>();
        set => _Par_3254614.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254615<T>()
        => new(Arguments[Offset + 18], TextResourceManager);

    public TypedArgument<string> Par_3254615
    {
        get => _Par_3254615 ??= CreatePar_3254615<string>();
        set => _Par_3254615.Value = value.Value;
    }

    /// <summary>
    /// Element 16 maps to slot Offset + 19.
    /// </summary>
    private TypedArgument<T> CreatePar_3254616<T>()
        => new(Arguments[Offset + 19], TextResourceManager);

    public TypedArgument<string> Par_3254616
    {
        get => _Par_3254616 ??= CreatePar_3254616<string>();
        set => _Par_3254616.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254617<T>()
        => new(Arguments[Offset + 20], TextResourceManager);

    public TypedArgument<string> Par_3254617
    {
        get => _Par_3254617 ??= CreatePar_3254617<string>();
        set => _Par_3254617.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254618<T>()
        => new(Arguments[Offset + 21], TextResourceManager);

    public TypedArgument<string> Par_3254618
    {
        get => _Par_3254618 ??= CreatePar_3254618<string>();
        set => _Par_3254618.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254619<T>()
        => new(Arguments[Offset + 22], TextResourceManager);

    public TypedArgument<string> Par_3254619
    {
        get => _Par_3254619 ??= CreatePar_3254619<string>();
        set => _Par_3254619.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254620<T>()
        => new(Arguments[Offset + 23], TextResourceManager);

    public TypedArgument<string> Par_3254620
    {
        get => _Par_3254620 ??= CreatePar_3254620<string>();
        set => _Par_3254620.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254621<T>()
        => new(Arguments[Offset + 24], TextResourceManager);

    public TypedArgument<string> Par_3254621
    {
        get => _Par_3254621 ??= CreatePar_3254621<string>();
        set => _Par_3254621.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254622<T>()
        => new(Arguments[Offset + 25], TextResourceManager);

    public TypedArgument<string> Par_3254622
    {
        get => _Par_3254622 ??= CreatePar_3254622<string>();
        set => _Par_3254622.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254623<T>()
        => new(Arguments[Offset + 26], TextResourceManager);

    public TypedArgument<string> Par_3254623
    {
        get => _Par_3254623 ??= CreatePar_3254623<string>();
        set => _Par_3254623.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254624<T>()
        => new(Arguments[Offset + 27], TextResourceManager);

    public TypedArgument<string> Par_3254624
    {
        get => _Par_3254624 ??= CreatePar_3254624<string>();
        set => _Par_3254624.Value = value.Value;
    }

    /// <summary>
    /// Element 25 maps to slot Offset + 28.
    /// </summary>
    private TypedArgument<T> CreatePar_3254625<T>()
        => new(Arguments[Offset + 28], TextResourceManager);

    public TypedArgument<string> Par_3254625
    {
        get => _Par_3254625 ??= CreatePar_3254625<string>();
        set => _Par_3254625.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254626<T>()
        => new(Arguments[Offset + 29], TextResourceManager);

    public TypedArgument<string> Par_3254626
    {
        get => _Par_3254626 ??= CreatePar_3254626<string>();
        set => _Par_3254626.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254627<T>()
        => new(Arguments[Offset + 30], TextResourceManager);

    public TypedArgument<string> Par_3254627
    {
        get => _Par_3254627 ??= CreatePar_3254627<string>();
        set => _Par_3254627.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254628<T>()
        => new(Arguments[Offset + 31], TextResourceManager);

    public TypedArgument<string> Par_3254628
    {
        get => _Par_3254628 ??= CreatePar_3254628<string>();
        set => _Par_3254628.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254629<T>()
        => new(Arguments[Offset + 32], TextResourceManager);

    public TypedArgument<string> Par_3254629
    {
        get => _Par_3254629 ??= CreatePar_3254629<string>();
        set => _Par_3254629.Value = value.Value;
    }

    private TypedArgument<T> CreatePar_3254630<T>()
        => new(Arguments[Offset + 33], TextResourceManager);

    public TypedArgument<string> Par_3254630
    {
        get => _Par_3254630 ??= CreatePar_3254630<string>();
        set => _Par_3254630.Value = value.Value;
    }

    /// <summary>
    /// This is the last detailed entry, element 31, at slot Offset + 34. That is the highest index
    /// the structure touches, so StructureLength is 35 (indices 0 to 34).
    /// </summary>
    private TypedArgument<T> CreatePar_3254631<T>()
        => new(Arguments[Offset + 34], TextResourceManager);

    public TypedArgument<string> Par_3254631
    {
        // Like the other 31 detailed entries, this backing field is already filled by the contract
        // constructor. After construction, only the first three slots can still be null.
        get => _Par_3254631 ??= CreatePar_3254631<string>();
        set => _Par_3254631.Value = value.Value;
    }

    /// <summary>
    ///     Number of arguments used by this service.
    /// </summary>
    public int StructureLength
        => 35;

    /// <summary>
    ///     All arguments of this service in structure order.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
        // The iterator body runs only when the sequence is enumerated. Each step calls a getter,
        // so a full pass creates any wrapper not yet cached. A second pass returns the same
        // objects because of the ??= caching.
        get
        {
            // Yield order equals slot order, so the k-th item (counting from 0) wraps
            // Arguments[Offset + k]. Reordering these lines would break that match, because the
            // Create indexes would not move with them.
            yield return Par_42020_DeviceNE107StatusGroups;
            yield return Par_32549_OverallGroupStatus;
            yield return Par_32592_NE107_StatusCategoryMapping;
            // From here, the 32 detailed entries follow in the same order as the
            // DetailedGroupStatus array, so item 3 + i of this sequence is element i of that
            // array.
            yield return Par_325460;
            yield return Par_325461;
            yield return Par_325462;
            yield return Par_325463;
            yield return Par_325464;
            yield return Par_325465;
            yield return Par_325466;
            yield return Par_325467;
            yield return Par_325468;
            yield return Par_325469;
            yield return Par_3254610;
            yield return Par_3254611;
            yield return Par_3254612;
            yield return Par_3254613;
            yield return Par_3254614;
            yield return Par_3254615;
            yield return Par_3254616;
            yield return Par_3254617;
            yield return Par_3254618;
            yield return Par_3254619;
            yield return Par_3254620;
            yield return Par_3254621;
            yield return Par_3254622;
            yield return Par_3254623;
            yield return Par_3254624;
            yield return Par_3254625;
            yield return Par_3254626;
            yield return Par_3254627;
            yield return Par_3254628;
            yield return Par_3254629;
            yield return Par_3254630;
            // The 35th and final item matches StructureLength. Adding an argument means changing a
            // Create index, a yield and the length together.
            yield return Par_3254631;
        }
    }

    /// <summary>
    ///     Text resources used by this service.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
        // This is also an iterator, so nothing runs until the sequence is enumerated.
        get
        {
            // The property ends at once, so enumeration yields an empty sequence rather than null.
            yield break;
        }
    }
}
