/*
 * Three theme choices, used by the settings service and the platform info service.
 */
namespace HMI.Runtime.Mobile.Services;

public enum Theme
{
    Light,
    Dark,
    Auto
}
