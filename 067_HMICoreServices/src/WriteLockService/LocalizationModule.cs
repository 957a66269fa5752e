namespace HMI.Core.Services.WriteLockService.LocalizationModule
{
    /// <summary>
    /// Localization module of the write lock texts.
    /// </summary>
    public static class LocalizationModule
    {
        public const string Name = "WriteLockService";
    }
}
