/*
 * An attribute allowed only on modules, at most once, and not inherited; it ignores its version
 * argument.
 */
namespace System.Runtime.CompilerServices
{
   [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
   internal sealed class RefSafetyRulesAttribute : Attribute
   {
      public RefSafetyRulesAttribute(int version)
      {
      }
   }
}
