/*
 * Serializable device detail row with customer, name, identifiers, model, class and serial
 * numbers.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class  AssetManagementDeviceDetailOverview : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public virtual string ShortName { get; set; }
        [DataMember]
        public virtual int DeviceID { get; set; }
        /// <summary>
        /// DeviceGuid is the only member here not declared virtual.
        /// </summary>
        [DataMember]
        public Guid? DeviceGuid { get; set; }
        [DataMember]
        public virtual string Model { get; set; }
        [DataMember]
        public virtual string DeviceClass { get; set; }
        [DataMember]
        public virtual string SerialNumber { get; set; }
        /// <summary>
        /// A second serial number held beside SerialNumber; the two are independent, and nothing
        /// here copies one into the other.
        /// </summary>
        [DataMember]
        public virtual string NewSerialNumber { get; set;}
    }
}
