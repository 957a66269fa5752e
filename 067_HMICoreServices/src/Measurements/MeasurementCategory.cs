/*
 * Six measurement categories, with MeasuredValue as the default 0.
 */
namespace HMI.Core.Services.Measurements;

public enum MeasurementCategory
{
    MeasuredValue,
    DiagnosticValue,
    Totaliser,
    Static,
    Hpr,
    Triggered
}
