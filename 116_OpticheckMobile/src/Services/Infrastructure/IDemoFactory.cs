/*
 * Declares a factory that creates a demo instance of the IKBle interface.
 */
using LorroVex.Application.Interfaces;

namespace OpticheckMobile.Services.Infrastructure
{
    public interface IDemoFactory
    {
        IKBle CreateLorroVexDemo();
    }
}
