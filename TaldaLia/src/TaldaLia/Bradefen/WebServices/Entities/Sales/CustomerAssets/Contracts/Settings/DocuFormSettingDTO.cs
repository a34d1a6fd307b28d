/*
 * Ties a DocuFormCounter name to BradefenCounterTypeI3D, with an IsActive switch, as a data
 * contract deriving from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class DocuFormSettingDTO : BaseDTO
    {
        [DataMember]
        public string DocuFormCounter { get; set; }

        [DataMember]
        public int? BradefenCounterTypeI3D { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Marked [IgnoreDataMember], so these two XML strings are not serialized. They are lost on
        /// any round trip through the service.
        /// </summary>
        [IgnoreDataMember]
        public string DocuFormXMLNode { get; set; }

        [IgnoreDataMember]
        public string DocuFormXMLDescription { get; set; }
    }
}
