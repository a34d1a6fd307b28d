using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.SpecialPrices;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.SpecialPrices
{
    /// <summary>
    /// DTO for <see cref="BradefenItems.Data.Accounts.SpecialPrices.AccountSpecialPrice"/>
    /// </summary>
    [DataContract]
    public class AccountSpecialPriceDTO : BaseDTO
    {
        /// <summary>
        /// The i3D of the article
        /// </summary>
        [DataMember]
        public int? ArticleI3D { get; set; }

        /// <summary>
        /// The articlecode of the article
        /// </summary>
        [DataMember]
        public string Articlecode { get; set; }

        /// <summary>
        /// The articledescription of the article
        /// </summary>
        [DataMember]
        public string ArticleDescription { get; set; }

        /// <summary>
        /// The i3D of the material group
        /// </summary>
        [DataMember]
        public int? MaterialGroupI3D { get; set; }

        /// <summary>
        /// The SubMaterialGroupI3D
        /// </summary>
        [DataMember]
        public int? SubMaterialGroupI3D { get; set; }

        /// <summary>
        /// Caption of Warehouse
        /// </summary>
        [DataMember]
        public string WarehouseCaption { get; set; }

        /// <summary>
        /// I3D of SpecialAgreement
        /// </summary>
        [DataMember]
        public int? SpecialAgreementI3D { get; set; }

        /// <summary>
        /// Caption of SpecialAgreement
        /// </summary>
        [DataMember]
        public string SpecialAgreementCaption { get; set; }

        /// <summary>
        /// Valid from
        /// </summary>
        [DataMember]
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// Valid to
        /// </summary>
        [DataMember]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// The value
        /// </summary>
        [DataMember]
        public decimal Value { get; set; }

        /// <summary>
        /// The kind of value (%, €)
        /// </summary>
        [DataMember]
        public SpecialPriceKind ValueKind { get; set; }

        /// <summary>
        /// The comment
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// The id of the user who created the entry
        /// </summary>
        [DataMember]
        public int? CreatedByI3D { get; set; }

        /// <summary>
        /// The date when the entry was created
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// The i3D of the parent object.
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// The kind of the parent object
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
