/*
 * Builds a fixed description of one request. Each public constructor first runs the private
 * constructor, then exactly one Init method, which picks the request kind, the matching subtype
 * and a ControlWord/ControlByte pair. Only the subtype for that constructor is changed, and the
 * other two stay None. Rejected inputs throw inside the constructor, so any instance that exists
 * has passed an accepted case. The setters are private, so nothing can change these values after
 * construction.
 */
using System;

namespace GdcLib
{
	public class GdcRequestCreator
	{
		/// <summary>
		/// ControlWord and ControlByte keep their default of 0 unless the chosen switch case
		/// assigns them.
		/// </summary>
		internal ushort ControlWord { get; private set; }
		internal byte ControlByte { get; private set; }
		internal RequestType RequestKind { get; private set; }
		internal RequestStandardType StandardSubtype { get; private set; }
		internal RequestRestartType RestartSubtype { get; private set; }
		internal RequestBroadcastType BroadcastSubtype { get; private set; }

		/// <summary>
		/// Resets the kind and all three subtypes to None, so the Init method only has to overwrite
		/// the ones that apply.
		/// </summary>
		private GdcRequestCreator()
		{
			RequestKind = RequestType.None;
			StandardSubtype = RequestStandardType.None;
			RestartSubtype = RequestRestartType.None;
			BroadcastSubtype = RequestBroadcastType.None;
		}

		public GdcRequestCreator(GdcStandardRequest standardRequest, RequestStandardType readWriteType)
			: this()
		{
			InitWithStandardRequest(standardRequest, readWriteType);
		}

		public GdcRequestCreator(RequestRestartType restartRequest)
			: this()
		{
			InitWithRestart(restartRequest);
		}

		public GdcRequestCreator(RequestBroadcastType broadcastType)
			: this()
		{
			InitWithBroadcast(broadcastType);
		}

		/// <summary>
		/// Every supported standard request uses ControlByte 29 and differs only in ControlWord.
		/// readWriteType is stored without checks, so None is kept as given. Any other standard
		/// request throws ArgumentOutOfRangeException with no message.
		/// </summary>
		private void InitWithStandardRequest(GdcStandardRequest standardRequest, RequestStandardType readWriteType)
		{
			RequestKind = RequestType.Standard;
			switch (standardRequest)
			{
				case GdcStandardRequest.BleFirmwareVersion:
					{
						StandardSubtype = readWriteType;
						ControlWord = 26416;
						ControlByte = 29;
					}
					break;
				case GdcStandardRequest.ForwardCyclickTelegramMask:
					StandardSubtype = readWriteType;
					ControlWord = 26496;
					ControlByte = 29;
					break;
				// For example, ForwardCyclicTelegramMode with any readWriteType gives ControlWord
				// 26497 and ControlByte 29.
				case GdcStandardRequest.ForwardCyclicTelegramMode:
					StandardSubtype = readWriteType;
					ControlWord = 26497;
					ControlByte = 29;
					break;
				case GdcStandardRequest.ForwardCyclickTelegramInterval:
					StandardSubtype = readWriteType;
					ControlWord = 26498;
					ControlByte = 29;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Warmstart and Coldstart both set ControlByte 0 and ControlWord 1, so only RestartSubtype
		/// tells them apart. None throws ArgumentException with a formatted localized message, and
		/// any value not listed throws ArgumentOutOfRangeException carrying the rejected value.
		/// </summary>
		private void InitWithRestart(RequestRestartType restartRequest)
		{
			RequestKind = RequestType.Broadcast;
			switch (restartRequest)
			{
				case RequestRestartType.None:
					throw new ArgumentException(String.Format(ResourceStrings.GetLocalizedString(20332), restartRequest));
				case RequestRestartType.Warmstart:
					RestartSubtype = RequestRestartType.Warmstart;
					ControlByte = 0;
					ControlWord = 1;
					break;
				case RequestRestartType.Coldstart:
					RestartSubtype = RequestRestartType.Coldstart;
					ControlByte = 0;
					ControlWord = 1;
					break;
				default:
					throw new ArgumentOutOfRangeException(ResourceStrings.GetLocalizedString(20303), restartRequest, null);

			}
		}

		/// <summary>
		/// Only BroadcastTypeResetErrors gets a non-zero pair (ControlWord 1, ControlByte 0). None
		/// throws ArgumentException, and any value outside the listed cases throws
		/// ArgumentOutOfRangeException carrying the rejected value.
		/// </summary>
		private void InitWithBroadcast(RequestBroadcastType broadcastType)
		{
			RequestKind = RequestType.Broadcast;
			switch (broadcastType)
			{
				case RequestBroadcastType.None:
					throw new ArgumentException(String.Format(ResourceStrings.GetLocalizedString(20318), broadcastType));
				case RequestBroadcastType.BroadcastTypeResetErrors:
					BroadcastSubtype = RequestBroadcastType.BroadcastTypeResetErrors;
					ControlWord = 1;
					ControlByte = 0;
					break;
				case RequestBroadcastType.BroadcastTypeDiagnosticData:
				case RequestBroadcastType.BroadcastTypeGdcSCyclicData:
				case RequestBroadcastType.BroadcastTypeGiveBusControl:
				case RequestBroadcastType.BroadcastTypeInformation:
				case RequestBroadcastType.BroadcastTypeInternalDebugging:
				case RequestBroadcastType.BroadcastTypeMessage:
				case RequestBroadcastType.BroadcastTypePowerFail:
				case RequestBroadcastType.BroadcastTypeReserved1:
				case RequestBroadcastType.BroadcastTypeRequestColdstart:
				case RequestBroadcastType.BroadcastTypeRequestWarmstart:
				case RequestBroadcastType.BroadcastTypeUnused1:
				case RequestBroadcastType.BroadcastTypeWarmstartIsRunning:
				case RequestBroadcastType.BroadcastTypeWarmstartFinished:
				case RequestBroadcastType.BroadcastTypeColdstartIsRunning:
				case RequestBroadcastType.BroadcastTypeDelayedResponse:
					// These subtypes are accepted without error but leave ControlWord and
					// ControlByte at zero; the kind and BroadcastSubtype are set.
					BroadcastSubtype = broadcastType;
					break;
				default:
					throw new ArgumentOutOfRangeException(ResourceStrings.GetLocalizedString(20273), broadcastType, null);
			}
		}
	}
}
