/*
 * Holds one row of a check error listing: the device and check the error belongs to, the error
 * text and time, the device name and a record count, all marked as data members. DeviceI3D,
 * CheckConfigurationI3D and CheckType are nullable, so a row may come without them.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckErrorLogOverview
        : BaseEntity
    {
        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public int? CheckConfigurationI3D { get; set; }

        [DataMember]
        public int? CheckType { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// ErrorDate is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime ErrorDate { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int TotalRecordCount { get; set; }
    }
}
