/*
 * Declares reading a serialized unit model from a file path or a stream.
 */
using System.IO;

namespace JALDETO.UnitLibrary.Interfaces
{
  public interface IUnitModelLoader
  {
    global::JALDETO.UnitLibrary.Model.UnitDefinitions LoadUnitModel(string pathToUnitModel);

    global::JALDETO.UnitLibrary.Model.UnitDefinitions LoadUnitModel(Stream unitModelStream);
  }
}
