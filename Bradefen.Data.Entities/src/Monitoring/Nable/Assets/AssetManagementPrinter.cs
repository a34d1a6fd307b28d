/*
 * Holds one printer installed on a device: name, path, port, share, driver and print processor,
 * install date, job count, state codes and spool settings. All properties are virtual and marked
 * DataMember, and the class is a Serializable BaseEntity with no logic.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementPrinter : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual string Name
        {
            get; set;
        }

        /// <summary>
        /// Plain bool, false by default; nothing here keeps only one printer per device marked as
        /// the default.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool SystemDefault
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Path
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Port
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        /// <summary>
        /// Nullable int stored as a raw value; this class does not split it into flags.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int? Attributes
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string CurrentPaperType
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DeviceID
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DriverName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? InstallDate
        {
            get; set;
        }

        /// <summary>
        /// Nullable count; null means no count was set, not zero jobs.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int? JobCountSinceLastReset
        {
            get; set;
        }

        /// <summary>
        /// PrinterState and PrinterStatus are separate nullable int codes with no meaning given
        /// here. They sit alongside the text Status and the int StatusInfo further down.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int? PrinterState
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int? PrinterStatus
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string PrintProcessor
        {
            get; set;
        }

        /// <summary>
        /// Queued and SpoolEnabled are nullable bools, so each has a third, unset state.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool? Queued
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string ShareName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool? SpoolEnabled
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Status
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int? StatusInfo
        {
            get; set;
        }

        /// <summary>
        /// Plain int, 0 by default, as in the other asset entities.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int EmergencyPlanCount
        {
            get; set;
        }
    }
}
