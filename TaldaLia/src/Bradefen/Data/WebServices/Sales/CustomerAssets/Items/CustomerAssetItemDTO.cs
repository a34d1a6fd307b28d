using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Bradefen.Data.WebServices.Sales.CustomerAssets;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Items
{
    /// <summary>
    /// An item object of an customer asset
    /// </summary>
    [Serializable, DataContract]
    public class CustomerAssetItemDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the internal item kind value for databinding and sql queries
        /// </summary>
        [DataMember]
        public int ItemKindValue
        {
            // ItemKind carries no DataMember, so this integer is the only form of the item kind on
            // the wire. Renumbering the enum members changes the value that callers and stored
            // queries see.
            get => (int)ItemKind;
            // Deserialization sets the item kind through this setter, because ItemKind itself is
            // not serialized.
            set
            {
                // The number is parsed through its decimal text, for example 3 becomes "3", so
                // numeric parsing rules of Enum.TryParse apply.
                if (!Enum.TryParse(value.ToString(), out CustomerAssetItemKind kind))
                {
                    // A value that cannot be parsed is stored as a text item, not rejected.
                    kind = CustomerAssetItemKind.TextItem;
                }

                // Writing ItemKindValue therefore always overwrites ItemKind, and the getter above
                // reads it back.
                ItemKind = kind;
            }
        }
        /// <summary>
        /// Gets or sets the item kind
        /// </summary>
        [XmlIgnore]
        public CustomerAssetItemKind ItemKind { get; set; }
        /// <summary>
        /// Gets or sets the intenral position
        /// </summary>
        [DataMember]
        public int InternalPosition { get; set; }
        /// <summary>
        /// Gets or sets the display position
        /// </summary>
        [DataMember]
        public int DisplayPosition { get; set; }
        /// <summary>
        /// Gets or sets the text of the item
        /// </summary>
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the article
        /// </summary>
        [DataMember]
        public int? ArticleI3D { get; set; }
        /// <summary>
        /// Gets or sets the article code
        /// </summary>
        [DataMember]
        public string Articlecode { get; set; }
        /// <summary>
        /// Gets or sets the manufacturer code
        /// </summary>
        [DataMember]
        public string ManufacturerCode { get; set; }
        /// <summary>
        /// Gets or sets the EAN code
        /// </summary>
        [DataMember]
        public string EANCode { get; set; }
        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Gets or sets the price
        /// </summary>
        [DataMember]
        public decimal? Price { get; set; }
        /// <summary>
        /// Gets or sets the total price
        /// </summary>
        [DataMember]
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// Gets or sets the price to print
        /// </summary>
        [DataMember]
        public decimal? PrintPrice { get; set; }
        /// <summary>
        /// Gets or sets the total price to print
        /// </summary>
        [DataMember]
        public decimal? PrintTotalPrice { get; set; }
        /// <summary>
        /// Gets or sets the purchase price
        /// </summary>
        [DataMember]
        public decimal? PurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the tax
        /// </summary>
        [DataMember]
        public int? TaxI3D { get; set; }
        /// <summary>
        /// Gets or sets the tax
        /// </summary>
        [DataMember]
        public decimal? Tax { get; set; }
        /// <summary>
        /// Gets or sets the quantity processed
        /// </summary>
        [DataMember]
        public double? QuantityProcessed { get; set; }
    }
}
