using System;

namespace Bradefen.Common.Content.Data.Attributes
{
    /// <summary>
    /// Marks a property that is always written to the data change log.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LogMandatoryAttribute : Attribute
    {
    }
}
