/*
 * Represents one domain of a customer with an active flag, creation and change audit fields and
 * its contact list, which is serialized inside the domain record.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCustomerDomainDTO : BaseDTO
    {
        #region Fields

        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string DomainName { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public System.DateTime CreatedDatetime { get; set; }
        [DataMember]
        public string ChangedBy { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedDatetime, so a domain that was never changed sends null here.
        /// </summary>
        [DataMember]
        public System.DateTime? ChangedDatetime { get; set; }

        /// <summary>
        /// Not initialized by this type, so it stays null unless a caller or the deserializer fills
        /// it.
        /// </summary>
        [DataMember]
        public IList<AssetManagementDomainContactDTO> DomainContacts { get; set; }
        #endregion
    }
}
