/*
 * Filter for backup jobs by an optional status and an optional date range, where every field is
 * nullable so each one can be left unset.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class BackupJobFilter
    {
        [DataMember]
        public BackupStatus? Status { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}
