/*
 * Describes one processor of a device: name, description, clock speed, core count, architecture,
 * identifiers, vendor, status codes and system name. ToString returns Name.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementProcessor : BaseEntity
    {
        public virtual string Name
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        /// <summary>
        /// MaxClockSpeed is a string, so numeric use needs parsing, and no unit is given.
        /// </summary>
        public virtual string MaxClockSpeed
        {
            get; set;
        }

        /// <summary>
        /// Plain int, so an unset core count reads as 0.
        /// </summary>
        public virtual int NumberOfCores
        {
            get; set;
        }

        public virtual string Architecture
        {
            get; set;
        }

        public virtual string CPUID
        {
            get; set;
        }

        public virtual string Vendor
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        /// <summary>
        /// Characteristics, CpuStatus and ProcessorType are nullable raw int codes; this class does
        /// not interpret them.
        /// </summary>
        public virtual int? Characteristics
        {
            get; set;
        }

        public virtual int? CpuStatus
        {
            get; set;
        }

        public virtual string DeviceID
        {
            get; set;
        }

        public virtual string ProcessorId
        {
            get; set;
        }

        public virtual int? ProcessorType
        {
            get; set;
        }

        public virtual string SerialNumber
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

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Returns Name unchanged, null when unset.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
