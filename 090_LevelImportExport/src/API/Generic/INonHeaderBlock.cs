/*
 * Entries shared by blocks after the header: identification, the two timestamp halves, and the
 * data section length.
 */
namespace LevelImportExport.API.Generic
{
    public interface INonHeaderBlock : IDataBlock
    {
		IDataEntry BlockIdentification { get; }
		IDataEntry TimeStampTimePortion { get; }
		IDataEntry TimeStampDatePortion { get; }
		IDataEntry DataSectionLength { get; }
    }
}
