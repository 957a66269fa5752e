/*
 * Declares an event's configuration: its bit number, an optional extended bit index, a condition
 * mask, and texts looked up by language key.
 */
namespace NE107.Lib.Config
{
	public interface INE107Event
	{
		int BitNumber { get; }
    int? ExtendedBitIndex { get; }
    string DisplayMessageGDCObj { get; }
    string GetDisplayMessageSingleEvent(string lang);
		string GetLongMessage(string lang);
		string GetDescription(string lang);
		string GetMeasuresToSolve(string lang);
    byte ConditionMask { get; }
	}
}
