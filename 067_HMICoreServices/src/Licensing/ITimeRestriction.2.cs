using System;

namespace HMI.Core.Services.Licensing;

public interface ITimeRestriction
{
    bool HasReachedExpirationDate { get; }
    DateTime? ExpirationDate { get; }

    void SetExpirationDate(DateTime date);
    void SetLicenseExpired(bool hasReachedExpirationDate);
}
