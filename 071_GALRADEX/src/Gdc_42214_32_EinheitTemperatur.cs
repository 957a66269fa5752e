using Components.Contract;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
