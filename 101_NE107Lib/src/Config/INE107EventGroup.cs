/*
 * Declares a group's configuration: its number, an optional default mapping, external and extended
 * indices, a fixed-mapping flag, its events and a localized message.
 */
namespace NE107.Lib.Config
{
	public interface INE107EventGroup
	{
    int GroupNumber { get; }
    ulong? DefaultMappingUlong { get; }
    bool IsMappingFixed { get; }
    INE107Event[] Events { get; }	  
		int? ExternalGroupNumber {get;}
    int? ExtendedParameterIndex { get; }
    string GetMessageEventGroup(string lang);
	}
}
