using GdcBluetoothBridge;
using LorroVex.Application;
using LorroVex.Transaction.Messages;
using System;
using System.Threading;

namespace LorroVex.LowLevel
{
    /// <summary>
    /// Creating a <see cref="SecureChannelBase"/> for an encrypted GDC connection.
    /// </summary>
    internal class CipherNegotiator
    {
        /// <summary>
        /// Raised on a thread-pool thread; a subscriber picks the method by setting
        /// SelectedCipherMethod on the event args.
        /// </summary>
        internal event SelectCipherMethodEventHandler SelectCipherMethod;

        internal const int DefaultTimeoutMs = 11000;

        private readonly DeviceConnection _writingCharacteristic;
  
        public CipherNegotiator(DeviceConnection bdChar)
        {
            _writingCharacteristic = bdChar;
        }

        /// <summary>
        /// Called to obtain the cipher method that the connected device supports.
        /// </summary>
        public SecureChannelBase NegotiateCipher(byte[] responseFrame)
        {
            
            // parse the response message
            LorroVexCipherMethod lorroVexSupportedCipherMethod = GdcMessageExtensions.CombineCipherMethods(
                BluetoothMessage.Parser.ParseFrom(responseFrame).Security.SupportedCipherMethods.CipherMethod);

            // initialize a timestamp before publishing the supported cipher methods
            DateTime now = DateTime.Now;
            // The application has 11 s to choose before the Undefined result makes this return
            // null.
            DateTime maxWaitTime = now.AddMilliseconds(DefaultTimeoutMs);

            _writingCharacteristic.LogInfo(LorroVexMessageSource.Ble, 
                "Asking application for preferred cipher method...", 
                GetType(), "CreateSecurityManager");

            // notify subscribers that the supported cipher methods are available
            SelectCipherMethodEventArgs selectCipherMethodEvt_Tmp =
                new SelectCipherMethodEventArgs(lorroVexSupportedCipherMethod);

            // Raised asynchronously so the wait loop below can enforce the timeout even if a
            // handler blocks.
            ThreadPool.QueueUserWorkItem(delegate
            {
                // Copies the delegate so a subscriber leaving between the check and the call
                // cannot cause a null invocation.
                SelectCipherMethodEventHandler cipherMethodAvailableEvt_Tmp = SelectCipherMethod;
                if (cipherMethodAvailableEvt_Tmp != null)
                {
                    cipherMethodAvailableEvt_Tmp(this, selectCipherMethodEvt_Tmp);
                }
            });

            // block until either max wait time is reached or cipher method was set.
            while (DateTime.Now < maxWaitTime && selectCipherMethodEvt_Tmp.SelectedCipherMethod == LorroVexCipherMethod.Undefined)
            { }

            _writingCharacteristic.LogInfo(LorroVexMessageSource.Ble, 
                $"Application has selected {selectCipherMethodEvt_Tmp.SelectedCipherMethod} as cipher method.", 
                GetType(), "CreateSecurityManager");

            // Only PaceAes128 produces a channel; Undefined (no choice or timeout) and
            // BondedAes128 return null, and any other value throws.
            switch (selectCipherMethodEvt_Tmp.SelectedCipherMethod)
            {
                case LorroVexCipherMethod.Undefined:
                    return null;
                case LorroVexCipherMethod.PaceAes128:
                    return new PaceSecureChannel(_writingCharacteristic);
                case LorroVexCipherMethod.BondedAes128:
                    return null;
                default:
                    throw new ArgumentOutOfRangeException();
            }
           
        }
    }
}
