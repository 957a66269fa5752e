/*
 * Serves over-the-air firmware images from this assembly's embedded resources. It takes the list
 * of image paths from the registered compatibility resolver.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace HMIContracts.OTA
{
    public class ResourceFirmwareImageProvider : HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate.IFirmwareProvider
    {
         public Task<IEnumerable<string>> GetFirmwareImagePaths()
            {
                return Task.FromResult(DependencyService.Resolve<HMI.Runtime.Mobile.Services.Compatibility.ICompatibilityResolver>().OTAFiles);
             }

             public Task<Stream> GetFirmwareImageStream(string path)
             {
                var assembly = Assembly.GetExecutingAssembly();
                // With an assembly named A and path fw.bin, the lookup name is A.fw.bin.
                // GetManifestResourceStream returns null when no resource has that name, and the
                // task then carries null.
                var resourceName = assembly.GetName().Name + "." + path;

                return Task.FromResult(assembly.GetManifestResourceStream(resourceName));
             }
    }
}
