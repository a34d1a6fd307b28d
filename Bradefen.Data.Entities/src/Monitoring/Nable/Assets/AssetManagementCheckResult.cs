/*
 * Holds one check result for one device of one customer. It pairs the result fields (state,
 * resolution, message, actual and original values) with the keys and names of the customer, device
 * and check it was produced for.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckResult
        : BaseEntity
    {
        [DataMember]
        public int CheckConfigurationID { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Resolved is a string, not a bool, so any yes/no meaning depends on the text stored in
        /// it.
        /// </summary>
        [DataMember]
        public string Resolved { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Date is nullable, so a result can exist without a timestamp.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string ActualResultValue { get; set; }

        [DataMember]
        public string OriginalValue { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// A plain int, so a new instance starts at 0.
        /// </summary>
        [DataMember]
        public int BackExecutionTimes { get; set; }
    }
}
