/*
 * Defines a cyclic service whose observers implement IEGDServiceObserver, as the attribute
 * declares. Setting sensitivity, reading it, checking whether detection is enabled and accessing
 * the NE107 status are asynchronous, and each pairs its value with an OperationResult. The low,
 * high and off sensitivity values are returned synchronously.
 */
using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Lib.Utils;

namespace EGDService.Contract.ServiceModel
{
	[ServiceObserver(new Type[]
	{
		typeof(IEGDServiceObserver)
	})]
	public interface IEGDService : ICyclicService, IService
	{
		Task<OperationResult> SetDetectionSensitivity(double value);

		Task<ValueTuple<OperationResult, TypedArgument<double>>> GetDetectionSensitivity();

		Task<ValueTuple<OperationResult, bool>> IsDetectionEnabled();

		TypedArgument<double> GetLowSensitivity();

		TypedArgument<double> GetHighSensitivity();

		TypedArgument<double> GetSensitivityValueOff();

		Task<OperationResult> SetNamurStatus(NE107DeviceStatus status);

		Task<ValueTuple<OperationResult, NE107DeviceStatus>> GetNamurStatus();
	}
}
