/*
 * Describes one physical drive of a device: serial and model numbers, description, name, status
 * values, system name, capacity, and whether it is the primary drive.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementPhysicalDrive : BaseEntity
    {
        public virtual string SerialNumber
        {
            get; set;
        }

        public virtual string ModelNumber
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        public virtual string DeviceID
        {
            get; set;
        }

        public virtual string Name
        {
            get; set;
        }

        public virtual string Status
        {
            get; set;
        }

        public virtual int? StatusInfo
        {
            get; set;
        }

        public virtual string SystemName
        {
            get; set;
        }

        /// <summary>
        /// Plain bool that defaults to false; nothing here ensures that exactly one drive per
        /// device has it set.
        /// </summary>
        public virtual bool IsPrimaryDrive
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Capacity is a string, so size comparisons need parsing, and no unit is stated.
        /// </summary>
        public virtual string Capacity
        {
            get; set;
        }

        /// <summary>
        /// Returns ModelNumber unchanged, null when unset.
        /// </summary>
        public override string ToString()
        {
            return this.ModelNumber;
        }
    }
}
