/*
 * Converts device object descriptions from the backup protobuf messages into the service's
 * communication object ids. MapFromProto picks the concrete id class from the proto Type and
 * copies the identifiers, category and batch data. It uses ToAccessRole to translate the proto
 * write access group into an HMI access role.
 */
namespace DeviceBackupService.Proto
{
    public static class ObjectIdMapper
    {
     public static Communication.BaseDeviceObjectId MapFromProto(De.Jaldeto.DeviceBackup.DeviceObject protoItem)
     {
      // Any Type other than Gdc or DataModelParameter yields null, so callers must check the
      // result.
      switch (protoItem.Type)
      {
      case HMI.Base.Communication.DeviceObjectIdType.Gdc:
          // A missing Batch falls back to BatchInfo.NewDefault, here and in the DataModelParameter
          // case; only this case sets WriteAccessLevel.
          var g = new Communication.GdcDeviceObjectId
          {
              WriteAccessLevel = ToAccessRole(protoItem.WriteAccessGroup),
              ObjNo = protoItem.DeviceObjectId.ObjNo,
              SubNo = protoItem.DeviceObjectId.SubNo,
              AslCategory = protoItem.AslCategory,
              Batch = protoItem.Batch == null ? Communication.BatchInfo.NewDefault
                  : new Communication.BatchInfo(protoItem.Batch.Name, protoItem.Batch.Priority)
          };
          
          return g;

      case HMI.Base.Communication.DeviceObjectIdType.DataModelParameter:
          var d = new Communication.DataModelParameterDeviceObjectId
          {
              CommunicationLinkId = protoItem.DataModelParameterDeviceObjectId.CommunicationLinkId,
              AslCategory = protoItem.AslCategory,
              Batch = protoItem.Batch == null ? Communication.BatchInfo.NewDefault
                  : new Communication.BatchInfo(protoItem.Batch.Name, protoItem.Batch.Priority)
          };

          return d;

      default:
          return null;
      }
     }

     private static HMI.Core.AccessRole ToAccessRole(De.Jaldeto.DeviceBackup.AccessRight accessRight)
     {
      switch (accessRight)
      {
      case De.Jaldeto.DeviceBackup.AccessRight.User: return HMI.Core.AccessRole.User;
      case De.Jaldeto.DeviceBackup.AccessRight.Operator: return HMI.Core.AccessRole.Operator;
      case De.Jaldeto.DeviceBackup.AccessRight.Expert: return HMI.Core.AccessRole.Expert;
      case De.Jaldeto.DeviceBackup.AccessRight.Service: return HMI.Core.AccessRole.Service;
      case De.Jaldeto.DeviceBackup.AccessRight.Factory: return HMI.Core.AccessRole.Factory;
      // Any proto access right without a matching case, including an unknown numeric value, maps
      // to NoAccess.
      default: return HMI.Core.AccessRole.NoAccess;
      }
     }
    }
}
