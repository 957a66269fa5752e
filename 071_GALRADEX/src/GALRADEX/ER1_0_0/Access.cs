/*
 * Ranks access levels from Undefined at zero up to Production at five.
 */
namespace GALRADEX.ER1_0_0
{
	enum Access { Undefined = 0, User = 1, Operator = 2, Expert = 3, Service = 4, Production = 5 };
}
