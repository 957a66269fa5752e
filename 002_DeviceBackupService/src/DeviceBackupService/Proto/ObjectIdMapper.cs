namespace DeviceBackupService.Proto
{
    /// <summary>
    /// Converts a stored backup object back into a device object identifier.
    /// </summary>
    public static class ObjectIdMapper
    {
     /// <summary>
     /// Only the GDC and DataModelParameter types give an object. Every other type gives null, so
     /// callers must handle null.
     /// </summary>
     public static Communication.BaseDeviceObjectId MapFromProto(De.Jaldeto.DeviceBackup.DeviceObject protoItem)
     {
      switch (protoItem.Type)
      {
      case HMI.Base.Communication.DeviceObjectIdType.GDC:
          var g = new Communication.GdcDeviceObjectId
          {
              WriteAccessLevel = protoItem.WriteAccessGroup,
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
    }
}
