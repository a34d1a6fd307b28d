/*
 * A flat row for an all-customers device inventory view. It joins a device's identity with its
 * customer and site and with its hardware, operating system, network and agent details. It does
 * not derive from BaseDTO, so only the members declared here are serialized. Multi-valued facts
 * such as IPAddresses, MacAddresses and Networkadapter are single strings, and this type does not
 * fix their inner format.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    [DataContract]
    public class AllCustomerDevicesOverviewDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// The site id is nullable, so a row can carry a customer without a site, while CustomerI3D
        /// is a non-nullable int.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public string CustomerSiteName { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }
        [DataMember]
        public string LastUser { get; set; }

        [DataMember]
        public string SystemType { get; set; }
        [DataMember]
        public string Domain { get; set; }
        /// <summary>
        /// The nullable hardware members let a row leave a value out as null, and the integers
        /// below carry no unit in this type.
        /// </summary>
        [DataMember]
        public bool? HasTpmModule { get; set; }
        [DataMember]
        public string RAM { get; set; }
        [DataMember]
        public string CPU { get; set; }
        [DataMember]
        public int? NumberOfCores { get; set; }
        [DataMember]
        public int? MaxClockSpeed { get; set; }
        [DataMember]
        public int? MainHardDriveMemory { get; set; }

        [DataMember]
        public string Antivirus { get; set; }
        [DataMember]
        public string OperatingSystem { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public DateTime? InstallDate { get; set; }
        [DataMember]
        public string GPU { get; set; }
        [DataMember]
        public string IPAddresses { get; set; }

        [DataMember]
        public string TpmVersion { get; set; }
        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string Bios { get; set; }
        [DataMember]
        public string SupremoVersion { get; set; }
        [DataMember]
        public string MacAddresses { get; set; }
        [DataMember]
        public string Networkadapter { get; set; }
    }
}
