/*
 * Builds, once, the protocol buffer file descriptor that describes the BluetoothMessage type. Its
 * bytes come from base64 text joined from thirteen resource strings in a fixed order. It links to
 * the Gdc tunnel, security and control descriptors, which it reads as it is built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using qt = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  #region Messages
  public static class BleReflection {
    /// <summary>
    /// Set only by the static constructor; callers read it through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs before the first access to Descriptor. If the joined text is not valid base64, or the
    /// bytes are not a valid descriptor, the exception surfaces as a TypeInitializationException
    /// and the type stays unusable.
    /// </summary>
    static BleReflection() {
      // Registers BluetoothMessage with its parser, nine property names and one oneof name, which
      // must match the fields declared in the decoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(global::System.Convert.FromBase64String(
           ResourceStrings.GetLocalizedString(19671) +
           ResourceStrings.GetLocalizedString(19592) +
           ResourceStrings.GetLocalizedString(19533) +
           ResourceStrings.GetLocalizedString(19470) +
           ResourceStrings.GetLocalizedString(19395) +
           ResourceStrings.GetLocalizedString(19332) +
           ResourceStrings.GetLocalizedString(19321) +
           ResourceStrings.GetLocalizedString(19258) +
           ResourceStrings.GetLocalizedString(19199) +
           ResourceStrings.GetLocalizedString(19120) +
           ResourceStrings.GetLocalizedString(19061) +
           ResourceStrings.GetLocalizedString(18998) +
           ResourceStrings.GetLocalizedString(18923)),
          new pbr::FileDescriptor[] { global::LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor, global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor, global::LorroVex.Transaction.Messages.ControlReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.BluetoothMessage), global::LorroVex.Transaction.Messages.BluetoothMessage.Parser, new[]{ ResourceStrings.GetLocalizedString(18892), ResourceStrings.GetLocalizedString(18901), ResourceStrings.GetLocalizedString(18909), ResourceStrings.GetLocalizedString(18859), ResourceStrings.GetLocalizedString(18822), ResourceStrings.GetLocalizedString(18836), ResourceStrings.GetLocalizedString(18787), ResourceStrings.GetLocalizedString(18804), ResourceStrings.GetLocalizedString(18753) }, new[]{ ResourceStrings.GetLocalizedString(18779) }, null, null)
          }));
    }
  }
  #endregion

}

#endregion Designer generated code
