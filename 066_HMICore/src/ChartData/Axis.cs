/*
 * Names the two chart axes, X and Y, that an annotation is placed on.
 */
namespace HMI.Core.ChartData
{
    public enum Axis
    {
        X,
        Y
    }
}
