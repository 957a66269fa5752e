/*
 * Declares the TableType codes, where None is 255, and the contract that holds a current output's
 * settings: int-keyed combo selections for measurement, current range and error current, the
 * measurement and current ranges, error current arguments, and a check for an inverted scale.
 */
using System.Collections.Generic ;  using HMI.Core ;  using HMI.Core.ContractGeneration ;  using HMI.Core.Services ;  using HMI.Core.Utils ;
namespace CurrentOutputBasic.Service.Contract { public enum  TableType {None = 255,Length = 4,Volume = 5,Mass = 6,Flow = 10,    } } namespace CurrentOutputBasic.Service.Contract
{ public interface ICurrentOutputBasicServiceContract : IServiceHmiContract { IComboTypedArgument<int,IStandardComboMember<int>> MeasurementSelection
{ get ; } Range MeasurementRanges { get ; } IEnumerable<TypedArgument<double>>  DependencyMeasurementRanges { get ; } IComboTypedArgument<int,IStandardComboMember<int>> CurrentRangeSelection { get ; } Range CurrentRanges { get ; } bool IsErrorCurrentFixed { get ; } IEnumerable<IArgument> ErrorCurrent { get ; } bool IsScaleInversed ( ) ; IComboTypedArgument<int,IStandardComboMember<int>> ErrorCurrentSelection { get ; }
/// <summary>
/// Import status uses the same int-keyed combo argument type as the other selections.
/// </summary>
IComboTypedArgument<int,IStandardComboMember<int>> ImportStatus { get ; }
}
}
