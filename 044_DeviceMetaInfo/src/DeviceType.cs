/*
 * Lists the device kinds a metadata object can report. Unknown comes first, so it has the value 0
 * and is the default. Members take implicit values in declaration order, so inserting one shifts
 * the numbers of all later members.
 */
namespace DeviceMetaInfo
{
    public enum DeviceType
    {
        Unknown,
        MFC020,
        MFC300,
        MFC400,
        MFC400s,
        HartDisplay,
        ESK4A,
        Waterradar,
        BLE,
        HartGateway,
        BLB,
        BNG,
        IFC050,
        IFC070,
        IFC100,
        IFC300,
        IFC400,
        RLC400,
        GFC300,
        UFC400,
        UFC300V2,
        UFC400S,
        VFC200,
        SmartpatPH,
        EntryLevelRadar
    }
}
