// Stand-in written from its callers (030's CurrentOutputTrimService and CurrentOutputTrimWizardService, 032's and 033's wizard pages): no copy of these interfaces exists.
using BasicWizardService.Contract.ServiceModel;

namespace CurrentOutputTrim.Service.Contract.ServiceModel
{
    /// <summary>
    /// The current output trimming wizard (4 mA and 20 mA trim points) that the trim UI plug-in drives.
    /// </summary>
    public interface ICurrentOutputTrimingCalibrationService : IBasicWizardService
    {
    }

    /// <summary>
    /// The current output factory calibration wizard.
    /// </summary>
    public interface ICurrentOutputFactoryCalibrationService : IBasicWizardService
    {
    }
}
