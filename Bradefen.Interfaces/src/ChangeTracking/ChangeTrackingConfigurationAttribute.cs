/*
 * Class-level attribute, allowed at most once per class, that keeps the object kind passed to its
 * constructor in a settable ObjectKind property.
 */
namespace Bradefen.Interfaces.ChangeTracking
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ChangeTrackingConfigurationAttribute : Attribute
    {
        public ChangeTrackingConfigurationAttribute(BradefenObjectKindNumeric objectKind)
        {
            this.ObjectKind = objectKind;
        }

        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
