/*
 * Describes a device's antivirus state: last gateway start, assigned policy, installed version and
 * the product in use.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    [DataContract]
    public class AntivirusDeviceInformationDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public DateTime LastGatewayStart { get; set; }

        [DataMember]
        public int PolicyI3D { get; set; }

        /// <summary>
        /// Kept as a plain string, so no version parsing or comparison happens in this type.
        /// </summary>
        [DataMember]
        public string GDataVersion { get; set; }

        [DataMember]
        public AntivirusProduct AVProduct { get; set; }
    }
}
