/*
 * Describes one backup job run: its job id and name, start and end time, status, error reason,
 * product and version, and the customer and optional site it belongs to.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementBackupJobDTO : BaseDTO
    {
        [DataMember]
        public System.String JobId { get; set; }
        [DataMember]
        public System.String Name { get; set; }
        [DataMember]
        public System.String AdditionalInformation { get; set; }
        /// <summary>
        /// StartTime and EndTime are not nullable, so a run with no known end arrives as
        /// DateTime.MinValue rather than null, and nothing checks EndTime against StartTime.
        /// </summary>
        [DataMember]
        public System.DateTime StartTime { get; set; }
        [DataMember]
        public System.DateTime EndTime { get; set; }
        [DataMember]
        public System.String ErrorReason { get; set; }
        /// <summary>
        /// Status and Product are enums from Bradefen.Interfaces.Monitoring.Nable.Assets, and an
        /// unset one carries the enum's zero value.
        /// </summary>
        [DataMember]
        public BackupStatus Status { get; set; }
        [DataMember]
        public BackupProduct Product { get; set; }
        [DataMember]
        public System.String ProductVersion { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public System.Int32? CustomerSiteI3D { get; set; }


        public AssetManagementBackupJobDTO()
        {
        }
    }
}
