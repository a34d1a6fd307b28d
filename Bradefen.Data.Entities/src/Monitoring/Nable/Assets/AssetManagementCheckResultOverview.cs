/*
 * Holds a reduced view of a check result. It has the same result fields as
 * AssetManagementCheckResult, but only the device key, plus a service name, and no customer or
 * check keys.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckResultOverview
        : BaseEntity
    {
        [DataMember]
        public int CheckConfigurationID { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Resolved { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Nullable, so a result row may carry no date.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string ActualResultValue { get; set; }

        [DataMember]
        public string OriginalValue { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Text only; no service key travels with it.
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }
    }
}
