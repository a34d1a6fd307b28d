/*
 * Compact view of an article offered by an external distributor: codes, weight, web links, prices,
 * material group, description and available quantity. The distributor appears as a key, a nested
 * DTO and a plain name, each a separate member.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Buying.External;
using Bradefen.Data.WebServices.Warehousing.StockManagement;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.External
{
    [DataContract]
    public class ExternalArticleCompactDTO : BaseDTO
    {
        [DataMember]
        public int DistributorI3D { get; set; }
        /// <summary>
        /// Several members are virtual, so derived types can override them, while the others
        /// cannot.
        /// </summary>
        [DataMember]
        public virtual DistributorDTO Distributor { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public virtual string EANCode { get; set; }
        [DataMember]
        public virtual string ManufacturerCode { get; set; }
        [DataMember]
        public virtual double NetWeight { get; set; }
        [DataMember]
        public virtual string DatasheetWebLink { get; set; }
        [DataMember]
        public virtual string PictureWebLink { get; set; }
        /// <summary>
        /// SellPrice and PurchasePrice are non-nullable decimals, so an unset price arrives as 0,
        /// whereas EVP is nullable and can stay empty.
        /// </summary>
        [DataMember]
        public virtual decimal SellPrice { get; set; }
        [DataMember]
        public virtual decimal PurchasePrice { get; set; }
        [DataMember]
        public virtual string EGISNumber { get; set; }
        [DataMember]
        public virtual DistributorMaterialGroupDTO MaterialGroup { get; set; }
        [DataMember]
        public decimal? EVP { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public double QuantityAvailable { get; set; }
    }
}
