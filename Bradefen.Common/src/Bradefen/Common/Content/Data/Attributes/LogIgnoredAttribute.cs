using System;

namespace Bradefen.Common.Content.Data.Attributes
{
    /// <summary>
    /// Marks a property that is left out of the data change log.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LogIgnoredAttribute : Attribute
    {
    }
}
