/*
 * Partial update for a web cart in which null fields mean no change. IsValid accepts a request
 * only if it would change something, and HasDeliveryAddress decides whether the delivery address
 * fields amount to a usable address. Department, salutation and name fields never affect either
 * method.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class UpdateCartInfoDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public bool? AssembleArticles { get; set; }

        [DataMember]
        public bool? IsPartialDeliveryPossible { get; set; }

        [DataMember]
        public string DeliveryAddressZip { get; set; }

        [DataMember]
        public string DeliveryAddressCity { get; set; }

        [DataMember]
        public string DeliveryAddressStreet { get; set; }

        [DataMember]
        public string DeliveryAddressDepartment { get; set; }

        [DataMember]
        public int? DeliveryAddressCountryI3D { get; set; }

        [DataMember]
        public int? DeliveryAddressSalutationI3D { get; set; }

        [DataMember]
        public string DeliveryAddressFirstName { get; set; }

        [DataMember]
        public string DeliveryAddressLastName { get; set; }

        /// <summary>
        /// Plain fields pass on any non-null value, including an empty string or a false flag. The
        /// address fields count only as a set: a request carrying just first and last name returns
        /// false.
        /// </summary>
        public bool IsValid()
        {
            return Name is not null ||
                    Description is not null ||
                    ProjectNumber is not null ||
                    PurchaseOrderNumber is not null ||
                    AssembleArticles is not null ||
                    IsPartialDeliveryPossible is not null ||
                    HasDeliveryAddress();
        }

        /// <summary>
        /// All four must be present: zip, city and street each need a non-whitespace character, and
        /// the country id must have a value. Zip, city and street filled but country null gives
        /// false.
        /// </summary>
        public bool HasDeliveryAddress()
        {
            return !string.IsNullOrWhiteSpace(DeliveryAddressZip) &&
                    !string.IsNullOrWhiteSpace(DeliveryAddressCity) &&
                    !string.IsNullOrWhiteSpace(DeliveryAddressStreet) &&
                    DeliveryAddressCountryI3D.HasValue;
        }
    }
}
