using LorroVex.Application.Interfaces;
using MIRETO.Services.Infrastructure;

namespace Demo
{
    /// <summary>
    /// Factory consumed through IDemoFactory so callers avoid depending on LorroVexService.
    /// </summary>
    public class DemoFactory: IDemoFactory
    {
        public IKBle CreateLorroVexDemo()
        {
            // Each call builds a fresh LorroVexService; no instance is cached or shared.
            return new LorroVexService();
        }
    }
}
