/*
 * Carries one scanned counter reading for a device (its type, value, scan time and creator)
 * together with the customer and device data it belongs to. The data-contract serializer writes
 * only the members marked [DataMember].
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ClickCounter
{
    [DataContract]
    public class DeviceClickCounterUnassignedDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int SNMPDetailI3D { get; set; }

        [DataMember]
        public string CounterType { get; set; }

        [DataMember]
        public int CounterValue { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nullable, unlike CustomerI3D, so a reading can be sent without an address.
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

        #endregion
    }
}
