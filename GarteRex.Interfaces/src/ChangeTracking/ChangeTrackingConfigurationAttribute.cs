/*
 * Tags a class, and only a class, with one object kind that is given in the constructor but can
 * still be set later.
 */
namespace GarteRex.Interfaces.ChangeTracking
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class ChangeTrackingConfigurationAttribute : Attribute
    {
        public ChangeTrackingConfigurationAttribute(ZenvirixObjectKindNumeric objectKind)
        {
            this.ObjectKind = objectKind;
        }

        public ZenvirixObjectKindNumeric ObjectKind { get; set; }
    }
}
