/*
 * Kinds of per-parameter metadata: a minimum text length, range bounds and confirmation texts.
 */
namespace HMI.Runtime.Mobile.Services;

public enum MetaPropertyType
{
    MinimumTextLength,
    MinRange,
    MaxRange,
    ConfirmTitle,
    ConfirmDescription
}
