/*
 * Returns the outcome of a backup check as a data contract: the last result, optional last and
 * next execution times, and text for the item, job, module type, vault and message.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup
{
    [DataContract]
    public class RmmBackupCheckWebServiceResultDTO
    {
        /// <summary>
        /// Not nullable, so an unset value serializes as the enum's default.
        /// </summary>
        [DataMember]
        public MonCheckResult LastResult { get; set; }

        [DataMember]
        public DateTime? LastExecution { get; set; }

        [DataMember]
        public DateTime? NextExecution { get; set; }

        [DataMember]
        public string ProtectedItemName { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public string BackupModuleType { get; set; }

        [DataMember]
        public string Vault { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
