using Xamarin.CommunityToolkit.Helpers;

namespace Xamarin.CommunityToolkit.Initializer
{
    /// <summary>
    /// Interne Hilfs-Klasse, die Code des Community-Toolkit im Assembly aktiviert
    /// </summary>
    internal sealed class XCTInitCaller
    {
        /// <summary>
        /// Methode in diesem Assembly aufrufen, um die von uns benötigten Helfer-Klassen des Toolkits aktiv zu halten.
        /// </summary>
        public void CallInit()
        {
            // The call is here so the toolkit's assembly stays referenced and its helpers stay
            // loaded in this plug-in.
            XCT.Init();
        }
    }
}
