// Written for this build: the head's IAppInformation registered by Dependencies; the company address is
// the one the other devices' about services give (071's IFC400 and MFC400S AboutService).
using HMI.Runtime.Mobile.Contracts;

namespace OpticheckLevelMobile.Application
{
    public class AppInformation : IAppInformation
    {
        public string CompanyUrl => "http://www.jaldeto.com";
    }
}
