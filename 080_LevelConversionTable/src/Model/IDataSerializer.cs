/*
 * Reads and writes sequences of data points, either with no stream argument or against a given
 * stream; Serialize returns a bool.
 */
using System.Collections.Generic;
using System.IO;

namespace Level.ConversionTable.Model
{
    public interface IDataSerializer
    {
        IEnumerable<IDataPoint> Deserialize();

        bool Serialize(IEnumerable<IDataPoint> points);

        IEnumerable<IDataPoint> Deserialize(Stream dataStream);

        bool Serialize(IEnumerable<IDataPoint> points, Stream dataStream);
    }
}
