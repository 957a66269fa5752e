using HMI.Core ;  using HMI.Core.ContractGeneration ;
namespace CurrentOutputBasic.Service.Contract.HART { public interface IHartCurrentOutputBasicServiceContract : ICurrentOutputBasicServiceContract { IComboTypedArgument<int,IStandardComboMember<int>> ConversionTableType
{ get ; } IComboTypedArgument<int,IStandardComboMember<int>> LengthUnit { get ; } IComboTypedArgument<int,IStandardComboMember<int>> ConversionUnit { get ; } } }
