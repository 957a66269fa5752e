/*
 * Count-limited licensed feature with a maximum, a current count and a set of unique string values
 * that can be checked, added and reset, plus expired and okay messages.
 */
using System.Collections.Generic;

using TextResources;

namespace HMI.Core.Services.Licensing.Contract;

public interface ICountLimitedLicensedFeature : IConditionalLicensedFeature, ILicensedFeature
{
    int MaxCount { get; }
    int Count { get; }
    IEnumerable<string> UniqueValues { get; }

    ITextResource DisplayFeatureExpiredMessage { get; }
    ITextResource DisplayOkayFeatureMessage { get; }

    bool HasUniqueValue(string value);
    bool AddUniqueValue(string value);

    void ResetUniqueValues();
}
