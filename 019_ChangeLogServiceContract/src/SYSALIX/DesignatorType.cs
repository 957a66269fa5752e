/*
 * Selects which change-log entry position each IChangeLogContract accessor addresses.
 */
namespace ChangeLogService.Contract.SYSALIX;

public enum DesignatorType
{
	First,
	Next,
	Previous,
	Last
}
