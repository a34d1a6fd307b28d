/*
 * Holds one vendor warranty check for a device and customer, with the warranty dates and remaining
 * days, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVendorWarrantyCheckDTO : BaseDTO
    {
        [DataMember]
        public string VendorName { get; set; }

        [DataMember]
        public DateTime? WarrantyStartDate { get; set; }

        [DataMember]
        public DateTime? WarrantyEndDate { get; set; }

        /// <summary>
        /// Carried as sent and not derived from WarrantyEndDate here, so the two can disagree
        /// unless the sender keeps them in step.
        /// </summary>
        [DataMember]
        public int? WarrantyDaysRemaining { get; set; }

        [DataMember]
        public int DeviceI3D { get ; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// CheckDeviceI3D is a separate member from DeviceI3D; neither is copied into the other.
        /// </summary>
        [DataMember]
        public int CheckDeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }

        [DataMember]
        public string VendorDeviceName { get; set; }
    }
}
