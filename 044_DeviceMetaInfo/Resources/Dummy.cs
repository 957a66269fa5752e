// Written for this build: the type the app heads name so that this picture assembly is referenced and
// loaded; DeviceMetaInfo's ResourceProvider opens it by name ("DeviceMetaInfo.Resources").
namespace DeviceMetaInfo.Resources
{
    public class Dummy
    {
    }
}
