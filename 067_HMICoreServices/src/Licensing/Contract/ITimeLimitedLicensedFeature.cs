/*
 * Licensed feature limited by a day count from a settable start time, with messages for the
 * expired and okay states.
 */
using System;

namespace HMI.Core.Services.Licensing.Contract;

public interface ITimeLimitedLicensedFeature : IConditionalLicensedFeature, ILicensedFeature
{
    int MaxDays { get; }
    DateTime StartTime { get; }

    void SetStartTime(DateTime startTime);

    TextResources.ITextResource DisplayFeatureExpiredMessage { get; }
    TextResources.ITextResource DisplayOkayFeatureMessage { get; }
}
