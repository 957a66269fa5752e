/*
 * An empty, sealed attribute type that is visible only within this assembly.
 */
using System;

namespace Microsoft.CodeAnalysis
{
   internal sealed class EmbeddedAttribute : Attribute
   {
   }
}
