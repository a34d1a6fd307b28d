/*
 * Data-less marker attribute for change tracking, allowed once per property.
 */
namespace Bradefen.Interfaces.ChangeTracking
{
    using System;

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class TrackChangesAttribute : Attribute
    {
    }
}
