/*
 * Records one device counter reading from a scan: the scan detail reference, counter type and
 * value, the customer and an optional address, device name, manufacturer and barcode, the scan
 * date and who created it.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.ClickContracts
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class DeviceClickCounterUnassignedDTO : BaseDTO
    {
        [DataMember]
        public int SNMPDetailI3D { get; set; }

        [DataMember]
        public string CounterType { get; set; }

        /// <summary>
        /// CounterValue is a 32-bit int, so a reading above 2,147,483,647 cannot be held.
        /// </summary>
        [DataMember]
        public int CounterValue { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// AddressI3D is nullable, while CustomerI3D is always present.
        /// </summary>
        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public DateTime ScanDate { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }
    }
}
