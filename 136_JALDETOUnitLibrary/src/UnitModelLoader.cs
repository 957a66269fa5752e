/*
 * Reads a serialized UnitDefinitions model into a byte array and parses it with the message's
 * generated parser. The path overload checks first that the file exists, and the stream overload
 * copies the whole stream into memory.
 */
using System.IO;
using JALDETO.UnitLibrary.Interfaces;
using JALDETO.UnitLibrary.Model;

namespace JALDETO.UnitLibrary
{
  public sealed class UnitModelLoader : IUnitModelLoader
  {
    public UnitDefinitions LoadUnitModel(string pathToUnitModel)
    {
      var fullPath = Path.GetFullPath(pathToUnitModel);

      if (!File.Exists(fullPath))
      {
        throw new FileNotFoundException(nameof(pathToUnitModel));
      }

      var fileBytes = File.ReadAllBytes(pathToUnitModel);

      return UnitDefinitions.Parser.ParseFrom(fileBytes);
    }

    public UnitDefinitions LoadUnitModel(Stream unitModelStream)
    {
      var buffer = new byte[16 * 1024];
      using (var ms = new MemoryStream())
      {
        int read;
        // Copies in 16 KiB chunks until Read returns 0; the caller's stream is left open.
        while ((read = unitModelStream.Read(buffer, 0, buffer.Length)) > 0)
        {
          ms.Write(buffer, 0, read);
        }
        return UnitDefinitions.Parser.ParseFrom(ms.ToArray());
      }
    }
  }
}
