using Bradefen.Data.WebServices.Monitoring;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the vendor warranty check information
    /// </summary>
    public class AssetManagementVendorWarrantyCheck : BaseEntity
    {
        /// <summary>
        /// Get/Set Vendor Name
        /// </summary>
        [DataMember]
        public string VendorName { get; set; }

        /// <summary>
        /// Get/Set Warranty Start Date
        /// </summary>
        [DataMember]
        public DateTime? WarrantyStartDate { get; set; }

        /// <summary>
        /// Get/Set Warranty End Date
        /// </summary>
        [DataMember]
        public DateTime? WarrantyEndDate { get; set; }

        /// <summary>
        /// Get/Set Warranty Day Remaining
        /// </summary>
        [DataMember]
        public int? WarrantyDaysRemaining { get; set; }
        
        /// <summary>
        /// Get/Set Device Id
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Get/Set Indicates whether child record updation
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Get/Set Check Device Id
        /// </summary>
        [DataMember]
        public int CheckDeviceI3D { get; set; }

        /// <summary>
        /// Get/Set Customer Id
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// /Get/Set Interval Kind
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// Get/Set Interval Value
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Get/Set Vendor Device Name
        /// </summary>
        [DataMember]
        public string VendorDeviceName { get; set; }
    }
}
