using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Xamarin.CommunityToolkit.Initializer")]

namespace Xamarin.CommunityToolkit.Initializer
{
    /// <summary>
    ///     Task to run startup initializers for a plugin.
    /// </summary>
    internal sealed class XCTInitCaller
    {
        /// <summary>
        ///     Runs the startup initializer for a plugin.
        /// </summary>
        public void CallInit()
        {
            // Prepares the shared toolkit once, at plugin start-up, so its features work before
            // any screen that uses them is shown.
            Helpers.XCT.Init();
        }
    }
}
