/*
 * Holds one HV computer system record for data contract serialization. It sits mid-tree:
 * AssetManagementHVSystemServiceSettingDTO lists these records, and each record lists its own
 * virtual system settings and virtual LUNs below it. Only [DataMember] members are written by
 * DataContractSerializer.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVComputerSystemDTO : BaseDTO
    {
        /// <summary>
        /// Plain int, so it is sent as 0 when never assigned. Its name matches the setting type
        /// whose list holds this record.
        /// </summary>
        [DataMember]
        public int HVSystemServiceSettingI3D { get; set; }

        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? EnabledState { get; set; }

        [DataMember]
        public int? HealthState { get; set; }

        [DataMember]
        public int? OperationalStatus { get; set; }

        [DataMember]
        public DateTime? InstallDate { get; set; }

        [DataMember]
        public int? OnTimeInMilliseconds { get; set; }

        [DataMember]
        public string SnapshotDataRoot { get; set; }

        [DataMember]
        public int? AutomaticShutdownAction { get; set; }

        [DataMember]
        public int? AutomaticStartupAction { get; set; }

        [DataMember]
        public DateTime? AutomaticStartupActionDelay { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// No initializer, so this list is null until set, and code walking the tree must check it
        /// before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementHVVirtualSystemSettingDTO> AssetManagementHVVirtualSystemSettingDtos { get; set; }

        [DataMember]
        public IList<AssetManagementVirtualLunsDTO> AssetManagementVirtualLunsDtos { get; set; }
    }
}
