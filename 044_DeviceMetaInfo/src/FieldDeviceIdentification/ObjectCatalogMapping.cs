/*
 * Lazily loads the embedded JSON object catalog into a dictionary keyed by lower-cased object
 * symbol, and serves lookups from it. The first GetByObjectSymbol call triggers the load. Every
 * access holds syncRoot, and the same thread re-enters that lock inside LoadMappping.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace DeviceMetaInfo.FieldDeviceIdentification
{
  static class ObjectCatalogMapping
  {
    static string FILE_PATH = $"FieldDeviceAssets.gdc_object_catalog.json";
    static string ASSEMBLY = "DeviceMetaInfo.FieldDeviceIdentification";


    static bool isLoaded = false;
    static readonly object syncRoot = new object();
    static Dictionary<string, GdcObjectInfo> mapping = new Dictionary<string, GdcObjectInfo>();

    static void LoadMappping()
    {
      lock (syncRoot)
      {
        IResourceProvider resourceProvider = new ResourceProvider();
        using (var iniFileStream = resourceProvider.OpenResourceStream(FILE_PATH, ASSEMBLY, typeof(DeviceMetaInfoProvider)))
        {
          using (var streamReader = new StreamReader(iniFileStream))
          {
            var json = streamReader.ReadToEnd();
            var gdcObjectInfos = JsonConvert.DeserializeObject<GdcObjectInfos>(json);

            foreach (var objInfo in gdcObjectInfos.Items)
              mapping.Add(objInfo.Symbol.ToLowerInvariant(), objInfo);
          }
        }

        isLoaded = true;
      }
    }

    public static GdcObjectInfo GetByObjectSymbol(ObjectSymbol symbol)
    {
      lock (syncRoot)
      {
        if (!isLoaded)
          LoadMappping();

        // The symbol's text is lower-cased here too, so matching ignores case; an unknown symbol
        // returns null.
        if (mapping.ContainsKey(symbol.ToString().ToLowerInvariant()))
          return mapping[symbol.ToString().ToLowerInvariant()];

        return null;
      }
    }
  }
}
