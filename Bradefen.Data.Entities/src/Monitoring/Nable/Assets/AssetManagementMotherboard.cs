/*
 * Holds one motherboard record for a device as plain settable properties, with no logic beyond
 * ToString. It derives from BaseEntity, is marked Serializable, and every member is virtual, so a
 * subclass can override any of them.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementMotherboard : BaseEntity
    {
        public virtual string Manufacturer
        {
            get; set;
        }

        public virtual string Product
        {
            get; set;
        }

        public virtual string Version
        {
            get; set;
        }

        public virtual string SerialNumber
        {
            get; set;
        }

        public virtual string BiosVersion
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable int, so an unset value reads as 0 rather than null. The same name and type
        /// recur in several sibling asset entities.
        /// </summary>
        public virtual int DeviceI3D
        {
            get; set;
        }

        /// <summary>
        /// Depth, Height and Width are nullable ints with no unit stated in the code. Null means no
        /// value was set, which is not the same as 0.
        /// </summary>
        public virtual int? Depth
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual int? Height
        {
            get; set;
        }

        /// <summary>
        /// Nullable bool with three states: true, false, or null when never set.
        /// </summary>
        public virtual bool? HotSwappable
        {
            get; set;
        }

        public virtual string Model
        {
            get; set;
        }

        public virtual string Name
        {
            get; set;
        }

        public virtual string OtherIdentifyingInfo
        {
            get; set;
        }

        public virtual string PartNumber
        {
            get; set;
        }

        public virtual string SKU
        {
            get; set;
        }

        public virtual string Status
        {
            get; set;
        }

        public virtual int? Width
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Returns Product unchanged, so the text is null when Product was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Product;
        }
    }
}
