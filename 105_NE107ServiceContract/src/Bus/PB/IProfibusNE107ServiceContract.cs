using HMI.Core;

namespace NE107.Service.Contract.Bus.PB
{
    /// <summary>
    /// PROFIBUS base contract; both classic and condensed status mapping are exposed so either can
    /// be read depending on StatusType.
    /// </summary>
    public interface IProfibusNE107ServiceContract : INE107ServiceContract
    {
        TypedArgument<int> StatusType { get; }
        IArgument StatusMappingClassic { get; } // [S32] Classic or Condensed status.According the manual, should be two arguments: Status32_[MAP_ACTIVE] [S32]:65397 / 65385
        IArgument StatusMappingCondensed { get; }  // Status32_[MAP_ACTIVE] [S32]:65398 / 65386
        IArgument GroupStatus { get; }  // Status1_[MAP_ACTIVE] [S32]:65399 / 65387
        /// <summary>
        /// An array of group status arguments, filtered, alongside the single GroupStatus.
        /// </summary>
        IArgument[] FilteredGroupStatus { get; }  // Status1_[MAP_ACTIVE] [S32]: 65399 / 65387
    }
}
