/*
 * Carries an asset management partner across the web service boundary. It holds the partner's
 * contact and address strings, its customer as a preview, optional template fields, and a flat
 * list of item references. Because the class is a DataContract, only members marked DataMember are
 * serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Partners
{
    [DataContract]
    public class AssetManagementPartnerDTO : BaseDTO
    {
        [DataMember]
        public CustomerPreviewDTO Customer { get; set; }
        [DataMember]
        public string Company { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string ContactFirstName { get; set; }
        [DataMember]
        public string ContactLastName { get; set; }
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Web { get; set; }
        [DataMember]
        public string Contract { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a partner can be sent with no template flag or template id. Both start null
        /// on a new instance.
        /// </summary>
        [DataMember]
        public bool? IsTemplate { get; set; }
        [DataMember]
        public int? TemplateI3D { get; set; }

        /// <summary>
        /// Null on a new instance because there is no initializer, so code that reads it must check
        /// first.
        /// </summary>
        [DataMember]
        public List<AssetManagementPartnerItemDTO> Items { get; set; }
    }
}
