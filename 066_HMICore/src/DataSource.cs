/*
 * Tells where an argument's value comes from: default, a dataset or the device.
 */
namespace HMI.Core
{
    public enum DataSource
    {
        Default,
        Dataset,
        Device
    }
}
