/*
 * Declares a parameter-only CallerFilePathAttribute in System.Runtime.CompilerServices, internal
 * to this assembly.
 */
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
	class CallerFilePathAttribute : Attribute
	{
		public CallerFilePathAttribute()
		{
		}
	}
}
