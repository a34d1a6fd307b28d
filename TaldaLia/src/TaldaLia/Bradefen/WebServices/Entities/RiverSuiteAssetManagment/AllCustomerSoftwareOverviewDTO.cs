/*
 * A flat row for an all-customers software inventory view: one installed software entry with its
 * publisher and version, plus the device, customer, site and operating system it was found on.
 * Like the device row, it has no BaseDTO base, so only these members serialize. Version and
 * SoftwareVersion are separate strings, the first placed beside the operating system fields and
 * the second beside the software fields.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    [DataContract]
    public class AllCustomerSoftwareOverviewDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }
        [DataMember]
        public string LastUser { get; set; }

        [DataMember]
        public string Architecture { get; set; }
        [DataMember]
        public string ReportedOs { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public DateTime? InstallDate { get; set; }
        [DataMember]
        public string CustomerSiteName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public string Software { get; set; }
        [DataMember]
        public string Publisher { get; set; }
        [DataMember]
        public string SoftwareVersion { get; set; }
    }
}
