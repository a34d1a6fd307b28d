/*
 * Describes one SNMP device model tied to a vendor through MonSNMPOidVendorI3D, with its short
 * sign, name, comment, image bytes and the OID settings that belong to it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP
{
    [DataContract]
    public class MonSNMPOidDeviceDTO : BaseDTO
    {

        public MonSNMPOidDeviceDTO()
            : base()
        {
            // Only instances made with new get this empty list. DataContractSerializer does not
            // run constructors, so a received object keeps null here when the message omits the
            // member.
            MonSNMPOidSettings = new List<MonSNMPOidSettingDTO>();
        }

        #region columns

        [DataMember]
        public int MonSNMPOidVendorI3D { get; set; }

        [DataMember]
        public string ShortSign { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        #endregion

        #region properties

        [DataMember]
        public List<MonSNMPOidSettingDTO> MonSNMPOidSettings { get; set; }

        #endregion

    }
}
