/*
 * Looks up a typed property by parameter id and MetaPropertyType, using the Try pattern.
 */
namespace HMI.Runtime.Mobile.Services;

public interface IDeviceSpecificPropertyRepository
{
    bool TryGetProperty<T>(string parameterId, MetaPropertyType propertyType, out T value);
}
