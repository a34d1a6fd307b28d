/*
 * Carries the checkout options sent with an order cart: assembly and partial-delivery flags, a
 * delivery address split into separate fields, project and purchase order references, and per-item
 * inventory numbers. OrderCartInventoryNumberDTO ties each inventory number to one cart item
 * through CartItemI3D. The settings hold a list of those pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderCartSettingsDTO
    {
        [DataMember]
        public bool AssembleArticles { get; set; }

        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        [DataMember]
        public string DeliveryAddressZip { get; set; }

        [DataMember]
        public string DeliveryAddressCity { get; set; }

        [DataMember]
        public string DeliveryAddressStreet { get; set; }

        [DataMember]
        public string DeliveryAddressDepartment { get; set; }

        /// <summary>
        /// Nullable, so the country and salutation references can be left out instead of defaulting
        /// to zero.
        /// </summary>
        [DataMember]
        public int? DeliveryAddressCountryI3D { get; set; }

        [DataMember]
        public int? DeliveryAddressSalutationI3D { get; set; }

        [DataMember]
        public string DeliveryAddressFirstName { get; set; }

        [DataMember]
        public string DeliveryAddressLastName { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public List<OrderCartInventoryNumberDTO> InventoryNumbers { get; set; }
    }

    [DataContract]
    public class OrderCartInventoryNumberDTO
    {
        [DataMember]
        public int CartItemI3D { get; set; }

        [DataMember]
        public string InventoryNumber { get; set; }
    }
}
