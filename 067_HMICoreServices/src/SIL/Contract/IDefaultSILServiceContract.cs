namespace HMI.Core.Services.SIL.Contract
{
    /// <summary>
    /// Contract of the default SIL service, for devices without SIL support.
    /// </summary>
    public interface IDefaultSILServiceContract : IServiceHmiContract
    {
    }
}
