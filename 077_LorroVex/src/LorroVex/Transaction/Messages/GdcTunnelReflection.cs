/*
 * Builds the protobuf file descriptor for the tunnel message set once and exposes it through
 * Descriptor. The static constructor joins strings fetched from ResourceStrings into one base64
 * text and decodes it to descriptor bytes. It then hands those bytes to
 * FileDescriptor.FromGeneratedCode, together with the CLR enum and message types they describe,
 * each message with its parser. The first access to Descriptor triggers that constructor, so a
 * failure there surfaces as a TypeInitializationException, and every later use of this type fails
 * the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LorroVex.Transaction.Messages
{

  /// <summary>Holder for reflection information of the GDC tunnel messages</summary>
  public static class GdcTunnelReflection
  {
    #region Descriptor
    /// <summary>File descriptor of the GDC tunnel messages</summary>
    public static pbr::FileDescriptor Descriptor
    {
      // Returns the descriptor built by the static constructor. The CLR completes that constructor
      // before this getter first runs, so callers never see the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards. It carries no readonly
    /// modifier, so that rule depends on this class alone, since the field is private.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor once, before the first use of the type, and serialises it
    /// across threads. Concurrent first callers therefore wait for the one descriptor instead of
    /// each building their own.
    /// </summary>
    static GdcTunnelReflection()
    {
      // The pieces are concatenated in exactly the listed order before decoding, because base64
      // decodes by position: reordering, dropping or adding a lookup changes the bytes. Text whose
      // length or characters are not valid base64 makes Convert.FromBase64String throw a
      // FormatException. string.Concat treats a null piece as empty. Each key is passed straight
      // to ResourceStrings.GetLocalizedString, and nothing here checks what it returns.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            global::ResourceStrings.GetLocalizedString(18082),
            global::ResourceStrings.GetLocalizedString(18023),
            global::ResourceStrings.GetLocalizedString(18008),
            global::ResourceStrings.GetLocalizedString(17949),
            global::ResourceStrings.GetLocalizedString(17886),
            global::ResourceStrings.GetLocalizedString(17811),
            global::ResourceStrings.GetLocalizedString(17748),
            global::ResourceStrings.GetLocalizedString(17673),
            global::ResourceStrings.GetLocalizedString(17610),
            global::ResourceStrings.GetLocalizedString(17551),
            global::ResourceStrings.GetLocalizedString(17472),
            global::ResourceStrings.GetLocalizedString(17413),
            global::ResourceStrings.GetLocalizedString(17350),
            global::ResourceStrings.GetLocalizedString(17339),
            global::ResourceStrings.GetLocalizedString(17276),
            global::ResourceStrings.GetLocalizedString(17201),
            global::ResourceStrings.GetLocalizedString(17138),
            global::ResourceStrings.GetLocalizedString(17079),
            global::ResourceStrings.GetLocalizedString(17000),
            global::ResourceStrings.GetLocalizedString(16941),
            global::ResourceStrings.GetLocalizedString(16878),
            global::ResourceStrings.GetLocalizedString(16803),
            global::ResourceStrings.GetLocalizedString(16740),
            global::ResourceStrings.GetLocalizedString(16729),
            global::ResourceStrings.GetLocalizedString(16666),
            global::ResourceStrings.GetLocalizedString(16607),
            global::ResourceStrings.GetLocalizedString(16528),
            global::ResourceStrings.GetLocalizedString(16469),
            global::ResourceStrings.GetLocalizedString(16406),
            global::ResourceStrings.GetLocalizedString(24523),
            global::ResourceStrings.GetLocalizedString(24460),
            global::ResourceStrings.GetLocalizedString(24385),
            global::ResourceStrings.GetLocalizedString(24322),
            global::ResourceStrings.GetLocalizedString(24263),
            global::ResourceStrings.GetLocalizedString(24248),
            global::ResourceStrings.GetLocalizedString(24189),
            global::ResourceStrings.GetLocalizedString(24126),
            global::ResourceStrings.GetLocalizedString(24051),
            global::ResourceStrings.GetLocalizedString(23988),
            global::ResourceStrings.GetLocalizedString(23913),
            global::ResourceStrings.GetLocalizedString(23850),
            global::ResourceStrings.GetLocalizedString(23791),
            global::ResourceStrings.GetLocalizedString(23712),
            global::ResourceStrings.GetLocalizedString(23653),
            global::ResourceStrings.GetLocalizedString(23590),
            global::ResourceStrings.GetLocalizedString(23579),
            global::ResourceStrings.GetLocalizedString(23516),
            global::ResourceStrings.GetLocalizedString(23441),
            global::ResourceStrings.GetLocalizedString(23378),
            global::ResourceStrings.GetLocalizedString(23319),
            global::ResourceStrings.GetLocalizedString(23240),
            global::ResourceStrings.GetLocalizedString(23181),
            global::ResourceStrings.GetLocalizedString(23118),
            global::ResourceStrings.GetLocalizedString(23043),
            global::ResourceStrings.GetLocalizedString(22980),
            global::ResourceStrings.GetLocalizedString(22969),
            global::ResourceStrings.GetLocalizedString(22906),
            global::ResourceStrings.GetLocalizedString(22847),
            global::ResourceStrings.GetLocalizedString(22768),
            global::ResourceStrings.GetLocalizedString(22709),
            global::ResourceStrings.GetLocalizedString(22646),
            global::ResourceStrings.GetLocalizedString(22571),
            global::ResourceStrings.GetLocalizedString(22508),
            global::ResourceStrings.GetLocalizedString(22433),
            global::ResourceStrings.GetLocalizedString(22370),
            global::ResourceStrings.GetLocalizedString(22311),
            global::ResourceStrings.GetLocalizedString(22296),
            global::ResourceStrings.GetLocalizedString(22237)));
      // FromGeneratedCode parses the bytes and binds them to the listed types, and the empty array
      // declares no dependency on other descriptor files. Nine enum types come first, then eight
      // message entries. Each entry gives its parser and its property names, looked up from
      // ResourceStrings and paired in order with that message's fields; the lists hold 7, 8, 5, 6,
      // 2, 4, 8 and 2 names. The three trailing nulls declare no oneofs, nested enums or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::LorroVex.Transaction.Messages.GdcAccessRight), typeof(global::LorroVex.Transaction.Messages.GdcRequestType), typeof(global::LorroVex.Transaction.Messages.GdcAcyclicResult), typeof(global::LorroVex.Transaction.Messages.GdcAcyclicError), typeof(global::LorroVex.Transaction.Messages.GdcBroadcastType), typeof(global::LorroVex.Transaction.Messages.GdcBroadcastResult), typeof(global::LorroVex.Transaction.Messages.GdcRestartType), typeof(global::LorroVex.Transaction.Messages.GdcRestartResult), typeof(global::LorroVex.Transaction.Messages.GdcCyclicTelegramType) }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcAcyclicRequest), global::LorroVex.Transaction.Messages.GdcAcyclicRequest.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22206), global::ResourceStrings.GetLocalizedString(22146), global::ResourceStrings.GetLocalizedString(22167), global::ResourceStrings.GetLocalizedString(22168), global::ResourceStrings.GetLocalizedString(22126), global::ResourceStrings.GetLocalizedString(22134), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcAcyclicResponse), global::LorroVex.Transaction.Messages.GdcAcyclicResponse.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22080), global::ResourceStrings.GetLocalizedString(22091), global::ResourceStrings.GetLocalizedString(22167), global::ResourceStrings.GetLocalizedString(22168), global::ResourceStrings.GetLocalizedString(22126), global::ResourceStrings.GetLocalizedString(22101), global::ResourceStrings.GetLocalizedString(22134), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcBroadcast), global::LorroVex.Transaction.Messages.GdcBroadcast.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22107), global::ResourceStrings.GetLocalizedString(22167), global::ResourceStrings.GetLocalizedString(22168), global::ResourceStrings.GetLocalizedString(22126), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcBroadcastResponse), global::LorroVex.Transaction.Messages.GdcBroadcastResponse.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22080), global::ResourceStrings.GetLocalizedString(22091), global::ResourceStrings.GetLocalizedString(22107), global::ResourceStrings.GetLocalizedString(22167), global::ResourceStrings.GetLocalizedString(22168), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcRestartRequest), global::LorroVex.Transaction.Messages.GdcRestartRequest.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22061), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcRestartResponse), global::LorroVex.Transaction.Messages.GdcRestartResponse.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22061), global::ResourceStrings.GetLocalizedString(22080), global::ResourceStrings.GetLocalizedString(22091), global::ResourceStrings.GetLocalizedString(22138) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcCyclicTelegram), global::LorroVex.Transaction.Messages.GdcCyclicTelegram.Parser, new[]{ global::ResourceStrings.GetLocalizedString(22070), global::ResourceStrings.GetLocalizedString(22167), global::ResourceStrings.GetLocalizedString(22075), global::ResourceStrings.GetLocalizedString(22031), global::ResourceStrings.GetLocalizedString(22034), global::ResourceStrings.GetLocalizedString(22041), global::ResourceStrings.GetLocalizedString(21997), global::ResourceStrings.GetLocalizedString(22003) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.GdcCyclicNotification), global::LorroVex.Transaction.Messages.GdcCyclicNotification.Parser, new[]{ global::ResourceStrings.GetLocalizedString(21956), global::ResourceStrings.GetLocalizedString(21968) }, null, null, null)
          }));
    }
    #endregion
  }

}

#endregion Designer generated code
