/*
 * Shared data contract for customer asset headers. It carries numbering and versioning, customer,
 * address and contact links, four optional adviser links, conditions, contact details, prices and
 * the item lines. OrderAssetDTO extends it with order-only fields. The class is marked both
 * [Serializable] and [DataContract], so DataContractSerializer writes only the [DataMember]
 * properties, while [Serializable] also lets serializers that need that attribute handle it.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Sales.CustomerAssets.Items;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets
{
    /// <summary>
    /// DataContractAttribute is not inherited, so each derived contract, such as OrderAssetDTO, has
    /// to carry its own.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BaseCustomerAssetDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int MaxVersion { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public int ContactI3D { get; set; }

        [DataMember]
        public int EditorI3D { get; set; }

        /// <summary>
        /// The four adviser links are nullable, so a slot can be left empty, unlike the required
        /// CustomerI3D, AddressI3D, ContactI3D and EditorI3D above.
        /// </summary>
        [DataMember]
        public int? Adviser1I3D { get; set; }

        [DataMember]
        public int? Adviser2I3D { get; set; }

        [DataMember]
        public int? Adviser3I3D { get; set; }

        [DataMember]
        public int? Adviser4I3D { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Info { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Each condition travels as a nullable link paired with a text field.
        /// </summary>
        [DataMember]
        public int? AssetConditionI3D { get; set; }

        [DataMember]
        public string AssetConditionText { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        [DataMember]
        public string DeliveryConditionText { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public bool ExclusiveOfVAT { get; set; }

        [DataMember]
        public decimal NetPrice { get; set; }

        [DataMember]
        public decimal GrossPrice { get; set; }

        [DataMember]
        public decimal NetPriceOriginal { get; set; }

        [DataMember]
        public decimal GrossPriceOriginal { get; set; }

        [DataMember]
        public decimal PurchasePrice { get; set; }

        [DataMember]
        public decimal PurchasePriceOriginal { get; set; }

        /// <summary>
        /// Array of item lines; nothing here initialises it, so it is null unless the sender fills
        /// it.
        /// </summary>
        [DataMember]
        public CustomerAssetItemDTO[] Items { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public Customers.AddressDTO AddressDto { get; set; }
    }
}
