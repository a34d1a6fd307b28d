/*
 * Records that a device of a customer and business account is active in antivirus, with a
 * timestamp and whether web content control is on.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    [DataContract]
    public class AntivirusActiveDeviceDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int BusinessAccountI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Virtual, unlike the other members, so a subclass can override it.
        /// </summary>
        [DataMember]
        public virtual bool WebContentControlActive { get; set; }
    }
}
