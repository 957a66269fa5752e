namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Progress update function for passing to and called back from long operations
    /// </summary>
    /// <param name="minValue">Update minimum value</param>
    /// <param name="maxValue">Update maximum value</param>
    /// <param name="currentValue">Current progress value</param>
    public delegate void ProgressUpdateFunction(double minValue, double maxValue, double currentValue);
}
