/*
 * Pairs one raw value a setting can return with a description of it;
 * MonSNMPOidSettingDTO.ReturnValues holds these.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP
{
    [DataContract]
    public class MonSNMPOidSettingReturnValueDTO : BaseDTO
    {
        #region columns

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Description { get; set; }

        #endregion
    }
}
