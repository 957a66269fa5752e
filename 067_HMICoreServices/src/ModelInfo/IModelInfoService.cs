/*
 * Looks up device model items by communication link ids, parameter ids or GdcObj items, and lists
 * menu items, all of them when allItems is true.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Utils;

namespace HMI.Core.Services.ModelInfo;

public interface IModelInfoService : IService
{
    Task<IEnumerable<MenuItem>> GetMenuItems(bool allItems = false);

    IEnumerable<DeviceModelItem> GetDeviceModelItemsByCommunicationLinkId(IList<string> protocolTextItems);

    IEnumerable<DeviceModelItem> GetDeviceModelItemsByParameterId(IList<string> parameterIds);

    IEnumerable<DeviceModelItem> GetDeviceModelItemsByGdcObj(IList<string> gdcObcItems);
}
