/*
 * Runs GDC request/response traffic over a Bluetooth device connection and turns what comes back
 * into events for the layer above. SendRequest registers a session with its device when a reply is
 * expected, arms the session's response timer as a watchdog and sends the serialized
 * BluetoothMessage through the BleDeviceManager. Incoming payloads arrive through
 * OnDeviceStateChanged and are dispatched by message type. Replies are matched back to their
 * session with FindMatchingTransaction, which stops or extends the session timer and hands the
 * response to SendResponse. A watchdog that runs out raises RequestTimedOut, and
 * TimeoutTransaction reports ResponseTimedOut on a session.
 */
using System;
using System.Threading;

using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Timers;

using Ble.Transaction;
using GdcBluetoothBridge;
using SYSALIX.Library;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;

using LorroVex.Transaction.Messages;

namespace LorroVex.Transaction.Gdc
{
	internal class GdcSession
	{
		internal event DataReceivedHandler ResponseReceived;
		internal event ErrorHandler CyclicNotificationReceived;
		internal event GenericEventHandler RequestTimedOut;
		internal event ConnectionTimeoutEventHandler ConnectionTimedOut;
		internal event ResultHandler RestartStatusChanged;
		internal event EventHandler WarmstartFinished;

		/// <summary>
		/// Default watchdog interval in milliseconds, set by StartWatchdog on every send.
		/// </summary>
		private const int SendDelayTimeout = 6000;

		//warmstart time plus some buffertime
		private const int WarmstartTimeout = 31000;

		/// <summary>
		/// Used both to send commands and as the source of incoming payloads and indications.
		/// </summary>
		private readonly BleDeviceManager deviceManager;
		private readonly LogPublisher logPublisher;

		private Utilities.ValueFormatConverterUtils valueConverter = new Utilities.ValueFormatConverterUtils();

		internal GdcSession(BleDeviceManager deviceManager, LogPublisher logPublisher)
		{
			this.deviceManager = deviceManager;

			//start the listening to the protocol layer
			deviceManager.DeviceStateChanged += OnDeviceStateChanged;
			deviceManager.DeviceDisconnected += OnDeviceDisconnected;
			deviceManager.DeviceConnected += OnDeviceConnected;

			this.logPublisher = logPublisher;
		}

		private void OnDeviceConnected(object sender, EventArgs e)
		{
		}

		private void OnDeviceDisconnected(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wraps an error code, and an optional exception, in a GdcResponse and delivers it through
		/// the same path as a real reply.
		/// </summary>
		private void SendError(LorroVexError error, BleSession session, DeviceConnection device = null, Exception exception = null)
		{
			//if an error occurs in the transactionlayer the response is only a GdcResponse
			SendResponse(new LorroVexGdcResponse(error, exception), session, device);
		}

		/// <summary>
		/// When a session is given, its own device replaces the device argument and the response is
		/// stored on the session. Without a session, the caller must pass a device, because its
		/// BleDevice Id becomes the sender key of the raised ResponseReceived event.
		/// </summary>
		private void SendResponse(LorroVexGdcResponse response, BleSession session, DeviceConnection device = null)
		{
			if (session != null)
			{
				device = (DeviceConnection)session.Device;
				session.Response = response;
			}

			else
			{
				LogInfo(device, $"Response for RequestId={((IKBleResponse)response).RequestId} has no Request anymore: {response.Text}");
			}

			//broadcast response to upper layer
			ResponseEventArgs args = new ResponseEventArgs(device.BleDevice.Id.ToString(), response, session?.ResponseAvailableHandler);
			ResponseReceived?.Invoke(device, args);

			LogInfo(device, $"Response sent: {((IKBleResponse)response).RequestId} => {response.Text}");
		}

		/// <summary>
		/// Entry point for the upper layer to end a session with a ResponseTimedOut error.
		/// </summary>
		internal void TimeoutTransaction(BleSession session)
		{
			SendError(LorroVexError.ResponseTimedOut, session);
		}

		//indication
		private void OnDeviceStateChanged(object sender, ResultEventArgs args)
		{
			DeviceConnection device = (DeviceConnection)sender;

			LogInfo(device,
				$"ConnectionState={device.ConnectionState}, Type={args.State}, Payload={valueConverter.ByteArrayToHexString(args.Data)}");

			if (args.State == default(ResultEventArgs.ResultState))
			{
				// ParseFrom throws on bytes that are not a valid BluetoothMessage; nothing here
				// catches it.
				BluetoothMessage message = BluetoothMessage.Parser.ParseFrom(args.Data);

				LogInfo(device, $"Message received: {message.MessageOneofCase}");

				switch (message.MessageOneofCase)
				{
				case BluetoothMessage.MessageOneofOneofCase.GdcAcyclicResponse:
					HandleAcyclicResponse(device, message.GdcAcyclicResponse);
					break;
				case BluetoothMessage.MessageOneofOneofCase.GdcRestartResponse:
					HandleRestartResponse(device, message.GdcRestartResponse);
					break;
				case BluetoothMessage.MessageOneofOneofCase.GdcBroadcastResponse:
					HandleBroadcastResponse(device, message.GdcBroadcastResponse);
					break;
				case BluetoothMessage.MessageOneofOneofCase.Control:
					HandleControlMessage(device, message.Control);
					break;
				case BluetoothMessage.MessageOneofOneofCase.GdcCyclicNotification:
					HandleCyclicNotification(device, message.GdcCyclicNotification);
					break;
				case BluetoothMessage.MessageOneofOneofCase.GdcBroadcast:
					HandleBroadcast(device, message.GdcBroadcast);
					break;
				// A restart request is something this side sends, so receiving one only gets
				// logged.
				case BluetoothMessage.MessageOneofOneofCase.GdcRestartRequest:
				default:
					LogInfo(device, $"GDC request not handled on LORROVEX: {message.MessageOneofCase}");
					break;
				}
			}
			else
			{
				LogInfo(device, $"Indication of type {args.State} received");

				LorroVexError error;
				// Maps the indication state to an error: Started gives DefragmentDataError, Failed
				// gives DecryptDataError and Completed gives Undefined. Any other value throws
				// before an error is sent.
				switch (args.State)
				{
				case ResultEventArgs.ResultState.Started:
					error = LorroVexError.DefragmentDataError;
					break;
				case ResultEventArgs.ResultState.Failed:
					error = LorroVexError.DecryptDataError;
					break;
				case ResultEventArgs.ResultState.Completed:
					error = LorroVexError.Undefined;
					break;
				default:
					throw new ArgumentOutOfRangeException();
				}

				// No session is passed, so the error goes out as an unmatched response keyed by
				// this device.
				SendError(error, null, device, args.Error);
			}

			LogInfo(device, $"Indication received, report all pending requests as failed");
		}

		private void HandleAcyclicResponse(DeviceConnection device, GdcAcyclicResponse acyclicResponse)
		{
			LorroVexGdcResponse response = new LorroVexGdcResponse(acyclicResponse, false);

			// Looks up the pending session tracked by SendRequest using the request id carried in
			// the response.
			BleSession session = device.FindMatchingTransaction(response);
			LogInfo(device, $"Acyclic response received for RequestId={acyclicResponse.RequestID}: {acyclicResponse}");
			if (session == null)
			{
				LogInfo(device, $"The id in the response {((IKBleResponse)response).RequestId} is not found in the pending list");
				return;
			}

			//mark the request if the GDC restart error flag is set
			session.IsResponseReceived = (response.GdcError & GdcResponse.GdcErrorType.WarmstartIsRunning)
			          == GdcResponse.GdcErrorType.WarmstartIsRunning;

			//only send the error response to app if the gdc restart flag is not set
			if (session.IsResponseReceived)
			{
				session.Response = response;
				
				LogInfo(device, $"Restart detected for RequestId={session.Request.Id}, nobody gets informed");
			}
			//check resultcode
			else
			{
				session.ResponseTimer.Stop();

				LogInfo(device, $"Acyclic response for RequestId={session.Request.Id}: {((GdcRequest)session.Request).Text}");

				// A Delay result re-arms the timer for the device's requested delay plus one
				// second. For example, a DelayTime of 4000 gives an interval of 5000, and the
				// response is still forwarded after that.
				if (acyclicResponse.Result == GdcAcyclicResult.Delay)
				{
					//delay the timeout for the additional time
					session.ResponseTimer.Interval = acyclicResponse.DelayTime + 1000;
					session.ResponseTimer.Start();
				}

				// If a warmstart-flagged reply was stored earlier and is not complete, a later
				// zero-valued result is rebuilt with the second constructor argument set to true
				// before it is sent.
				if (session.Response != null && session.Response.IsComplete == false && acyclicResponse.Result == default(GdcAcyclicResult))
				{
					response = new LorroVexGdcResponse(acyclicResponse, true);
				}

				SendResponse(response, session);
			}
		}

		/// <summary>
		/// RestartInitiated reports RestartStatusChanged(false) and the zero-valued result reports
		/// true. Both are raised before any session lookup, so they fire even when no request
		/// matches.
		/// </summary>
		private void HandleRestartResponse(DeviceConnection device, GdcRestartResponse restartResponse)
		{
			if (restartResponse.Result == GdcRestartResult.RestartInitiated)
			{
				RestartStatusChanged?.Invoke(this, new StateFlag(false));
			}

			//in case of successful restart, enable autoconnecting
			if (restartResponse.Result == default(GdcRestartResult))
			{
				RestartStatusChanged?.Invoke(this, new StateFlag(true));
			}

			//get the pending requests and stop the timers
			LorroVexGdcResponse response = new LorroVexGdcResponse(restartResponse);
			BleSession session = device.FindMatchingTransaction(response);

			if (session == null)
			{
				return;
			}

			// A started restart is not final: the session timer is re-armed with WarmstartTimeout
			// (31000 ms) instead of the usual 6000 ms, and nothing goes to the requester yet.
			if (restartResponse.Result == GdcRestartResult.RestartInitiated)
			{
				session.ResponseTimer.Stop();

				LogInfo(device, $"Restart completed for RequestId={session.Request.Id}, {((GdcRequest)session.Request).Text}");

				session.ResponseTimer.Interval = WarmstartTimeout;
				session.ResponseTimer.Start();

				LogInfo(device, $"Restart initiated for RequestId={session.Request.Id}, {((GdcRequest)session.Request).Text}, waiting {WarmstartTimeout} ms for the warmstart");
			}
			else
			{
				//response to lorrovex client
				session.ResponseTimer.Stop();

				LogInfo(device, $"Restart completed for RequestId={session.Request.Id}, {((GdcRequest)session.Request).Text}");
				SendResponse(response, session, device);
			}
		}

		/// <summary>
		/// Of all broadcast types, only warmstart-finished is acted on.
		/// </summary>
		private void HandleBroadcast(DeviceConnection device, GdcBroadcast broadcast)
		{
			LogInfo(device, $"GdcBroadcast received: {broadcast.BroadcastType}");

			if (broadcast.BroadcastType == GdcBroadcastType.BroadcastTypeWarmstartFinished)
			{
				WarmstartFinished?.Invoke(device, EventArgs.Empty);
			}
		}

		private void HandleBroadcastResponse(DeviceConnection device, GdcBroadcastResponse broadcastResponse)
		{
			LorroVexGdcResponse response = new LorroVexGdcResponse(broadcastResponse);
			BleSession session = device.FindMatchingTransaction(response);

			LogInfo(device, $"Broadcast response received for requestId={broadcastResponse.RequestID}: {broadcastResponse}");

			//broadcast has no request so we do not send a broadcast to upper layer
			if (session == null)
			{
				LogInfo(device, $"The broadcast requestId={broadcastResponse.RequestID} was unexpected, can not crosscheck it: {broadcastResponse}");
				return;
			}

			//the req was removed so kick the watchdog
			session.ResponseTimer.Stop();

			//gdc broadcast is not like a normal API-conform broadcast, only the requester is noticed, so the response is send directly
			LogInfo(device, $"Broadcast response received, stopping timer for RequestId {session.Request.Id}: {((GdcRequest)session.Request).Text}");

			SendResponse(response, session, device);
		}

		private void HandleControlMessage(DeviceConnection device, ControlMessage controlMessage)
		{
			// Only a user-timeout notification raises an event; a control message without one is
			// ignored.
			UserTimeoutNotification notification = controlMessage.UserTimeoutNotification;
			if (notification != null)
			{
				LogInfo(device,
				    $"User timeout notification received! Inactivity time {controlMessage.UserTimeoutNotification.InactivityPeriodMs}, Connection closing in {controlMessage.UserTimeoutNotification.ConnectionClosingInMs}");

				ConnectionTimedOut?.Invoke(this, new ConnectionTimeoutEventArgs(device));
			}
		}

		/// <summary>
		/// Cyclic notifications are not matched to any session; each one is forwarded with the
		/// device Id as its key.
		/// </summary>
		private void HandleCyclicNotification(DeviceConnection device, GdcCyclicNotification cyclicNotification)
		{
			NotificationEventArgs args = new NotificationEventArgs(device.BleDevice.Id.ToString(), new LorroVexGdcCyclicNotification(cyclicNotification));
			CyclicNotificationReceived?.Invoke(device, args);
		}

		/// <summary>
		/// Returns None on success, or the same error code that was also sent as an error response
		/// on the session. A disconnected device is rejected before anything is tracked or sent.
		/// </summary>
		internal LorroVexError SendRequest(BleSession session)
		{
			DeviceConnection device = (DeviceConnection)session.Device;

			//check for connected device and abort immediately
			if (device.ConnectionState == DeviceConnectionState.Disconnected)
			{
				SendError(LorroVexError.DeviceDisconnected, session);
				return LorroVexError.DeviceDisconnected;
			}

			//if a response is expected then add the request to pending list so the response can be matched
			LorroVexGdcRequest request = (LorroVexGdcRequest)session.Request;
			if (request.NeedResponse)
			{
				// Tracking must happen before sending, so that a fast reply can already be matched
				// by FindMatchingTransaction.
				device.TrackTransaction(session);
			}

			LorroVexDriverResult result;

			try
			{
				BluetoothMessage message = GdcMessageExtensions.ToBluetoothMessage(request);

				// A null result means the request could not be turned into a BluetoothMessage.
				if (message == null)
				{
					SendError(LorroVexError.InvalidRequest, session);
					return LorroVexError.InvalidRequest;
				}

				uint requestId = ((IKBleRequest)request).Id;

				LogInfo(device, $"Sending GDC request with requestId={requestId}: {request.Text}, NeedResponse={request.NeedResponse}");

				// The watchdog is started before SendCommand, so the timer already covers the time
				// the send itself takes.
				StartWatchdog(session.ResponseTimer);

				result = deviceManager.SendCommand(device, message.ToByteArray(), requestId);
			}
			catch (Exception ex)
			{
				LogError(device, ex.Message, ex);

				SendError(LorroVexError.SendingRequest, session);
				return LorroVexError.SendingRequest;
			}

			// A non-success driver result stops the watchdog and turns into a SendingRequest
			// error.
			if (result != LorroVexDriverResult.Success)
			{
				session.ResponseTimer.Stop();

				LogInfo(device, $"Error sending GDC request with requestId={((IKBleRequest)request).Id}: {result}");

				SendError(LorroVexError.SendingRequest, session);
				return LorroVexError.SendingRequest;
			}

			return LorroVexError.None;
		}

		/// <summary>
		/// Removing the handler before adding it keeps exactly one OnWatchdogElapsed subscription
		/// when a session timer is armed more than once. The interval is reset because delay and
		/// warmstart handling may have raised it.
		/// </summary>
		private void StartWatchdog(System.Timers.Timer timer)
		{
			//clean up the watchdog to be safe
			timer.Elapsed -= OnWatchdogElapsed;
			timer.Elapsed += OnWatchdogElapsed;

			//set the interval to be sure, it is not bigger than the expected response time
			timer.Interval = SendDelayTimeout;

			timer.Start();
		}

		/// <summary>
		/// The sender must be an OwnedTimer whose Owner is the session; otherwise the cast throws.
		/// Requests that need no response end here without raising anything.
		/// </summary>
		private void OnWatchdogElapsed(object sender, ElapsedEventArgs e)
		{
			BleSession session = ((OwnedTimer)sender).Owner;

			if (session.Request.NeedResponse == false)
			{
				return;
			}

			session.IsRequestSent = true;

			//stop the timer
			session.ResponseTimer.Stop();

			// During disconnecting or after disconnect, the timer is stopped but no timeout is
			// raised.
			if (session.Device.ConnectionState == DeviceConnectionState.Disconnecting)
			{
				return;
			}

			if (session.Device.ConnectionState == DeviceConnectionState.Disconnected)
			{
				return;
			}

			LogInfo((DeviceConnection)session.Device, $"Send delay detected for request with ID={session.Request.Id}: {((GdcRequest)session.Request).Text}");

			//broadcast error message
			RequestTimedOut?.Invoke(session, EventArgs.Empty);
		}

		/// <summary>
		/// The caller parameter is filled by the compiler with the calling member's name. Both
		/// helpers log through the device, so device must not be null.
		/// </summary>
		internal void LogInfo(DeviceConnection device, string message, [System.Runtime.CompilerServices.CallerMemberName] string caller = null) { device.LogInfo(LorroVexMessageSource.Gdc, message, GetType(), caller); }
		internal void LogError(DeviceConnection device, string message, Exception exception = null, [System.Runtime.CompilerServices.CallerMemberName] string caller = null) { device.LogError(LorroVexMessageSource.Gdc, message, exception, GetType(), caller); }
	}
}
