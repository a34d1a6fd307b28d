/*
 * Carries one motherboard reported for a device as a data contract implementing
 * IAssetManagementMotherboard. It holds manufacturer, product, version, serial number and BIOS
 * version, followed by physical and identifying details. Each property is a [DataMember]
 * auto-property, and DeviceI3D ties the record to its device.
 */
using System;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMotherboardDTO : BaseDTO, IAssetManagementMotherboard
    {
        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string BiosVersion { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Depth, Height and Width are nullable, so a missing dimension stays null instead of
        /// becoming 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Depth { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public Nullable<int> Height { get; set; }

        /// <summary>
        /// Three states: true, false, or null when no value was set.
        /// </summary>
        [DataMember]
        public Nullable<bool> HotSwappable { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string OtherIdentifyingInfo { get; set; }

        [DataMember]
        public string PartNumber { get; set; }

        [DataMember]
        public string SKU { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public Nullable<int> Width { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until set.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
