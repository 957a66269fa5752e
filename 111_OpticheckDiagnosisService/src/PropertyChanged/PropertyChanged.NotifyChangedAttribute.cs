/*
 * Marker attribute with no members or state; it carries no data itself.
 */
using System;

namespace PropertyChanged
{
    internal sealed class NotifyChangedAttribute : Attribute
    {
        public NotifyChangedAttribute() { }
    }
}
