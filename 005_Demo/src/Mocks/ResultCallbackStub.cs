/*
 * Implements the result callback with an empty NotificationReceived, so every notification passed
 * in is dropped without reading its mode or telegram.
 */
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;
using System.Diagnostics.CodeAnalysis;

namespace Demo.Mocks
{
    [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
    [SuppressMessage("Style", "IDE0079:Unnötige Unterdrückung entfernen", Justification = "<Ausstehend>")]
    class ResultCallbackStub : IKBleResultCallback
    {
        public void NotificationReceived(string oepMode, IKBleNotification<LorroVexGdcCyclicTelegram> oepGdcTelegram)
        {

        }
    }
}
