/*
 * Callbacks an observer receives: a gas level together with whether gas was detected, and flags
 * for sensitivity and status changes.
 */
using HMI.Core;

namespace EGDService.Contract.ServiceModel
{
	public interface IEGDServiceObserver
	{
		void OnSensorLevelAvailable(TypedArgument<double> gasLevel, bool gasDetected);

		void OnSensitivityValueChanged(bool modified);

		void OnNamurStatusChanged(bool isModified);
	}
}
