/*
 * License service that checks feature availability, sets feature limits, queues buy or import
 * messages, returns feature details and reports corrupt licenses; each feature has an id, a
 * numeric limit and display texts.
 */
namespace HMI.Core
{
    public enum LicenseAction
    {
        Buy,
        Import,
    }

    public interface ILicenseManager
    {
        bool IsFeatureAvailable(string featureId);

        bool TrySetActualFeatureLimit(string featureId, string uniqueValue);

        void EnqueueDTMLicenseMessage(
            LicenseAction action,
            PluginNavigationID navigateBackPluginNavigationId);

        ILicenseManagerFeature GetFeature(string featureId);

        bool HasDetectedCorruptLicense();
    }

    public interface ILicenseManagerFeature
    {
        string Id { get; }

        int Limit { get; }

        string Title { get; }

        string Description { get; }

        string DisplayFeatureExpiredMessage { get; }
    }
}
