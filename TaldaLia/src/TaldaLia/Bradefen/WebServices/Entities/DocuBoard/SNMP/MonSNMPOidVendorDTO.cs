/*
 * Describes one SNMP device vendor: its short sign, name, DefaulltComunity string, comment, image
 * bytes, and the device models listed under it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP
{
    [DataContract]
    public class MonSNMPOidVendorDTO : BaseDTO
    {
        public MonSNMPOidVendorDTO()
            : base()
        {
            // Starts empty for new instances. Each MonSNMPOidDeviceDTO added carries its own
            // settings list, which gives a vendor, device and setting tree.
            MonSNMPOidDevices = new List<MonSNMPOidDeviceDTO>();
        }

        #region columns

        [DataMember]
        public string ShortSign { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DefaulltComunity { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        #endregion

        #region properties

        [DataMember]
        public List<MonSNMPOidDeviceDTO> MonSNMPOidDevices { get; set; }

        #endregion

    }
}
