/*
 * Defines the serialized shape of an article preview and of one page of such previews, for
 * exchange through data-contract serialization. ArticlePreviewDTO is a flat bag of
 * auto-properties: codes and descriptions, material-group references, prices and stock quantities,
 * and a long run of settings flags. It has no logic and no constructor, so each value holds its
 * type default until a caller assigns it. ArticlePreviewDTOListThroughPaging wraps a list of these
 * previews with paging counters, so a caller can receive one page of results together with the
 * numbers needed to request the others.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices;
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using Bradefen.Data.WebServices.Administration.MasterData;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.Lists;

namespace Bradefen.Data.WebServices.Warehousing
{
    /// <summary>
    /// Every property carries [DataMember], so the data-contract serializer writes and reads all of
    /// them under their property names. A property added without the attribute would be silently
    /// dropped from serialized data.
    /// </summary>
    [DataContract]
    public class ArticlePreviewDTO : BaseDTO
    {
        #region Grunddaten

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public bool EOL { get; set; }

        [DataMember]
        public string Articlecode { get; set; }

        [DataMember]
        public string Manufacturercode { get; set; }

        [DataMember]
        public string EANCode { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string MaterialGroupText { get; set; }

        /// <summary>
        /// The material-group references are nullable, so null stands for "not set" rather than
        /// being read as the identifier 0; readers must check HasValue before using them.
        /// </summary>
        [DataMember]
        public int? MaterialGroupI3D { get; set; }

        [DataMember]
        public int? MaterialGroupNumber { get; set; }

        [DataMember]
        public int? SecondaryMaterialGroupI3D { get; set; }
        #endregion

        #region Preise

        /// <summary>
        /// Prices and quantities are plain decimals, so a value the sender never set arrives as 0
        /// and cannot be told apart from a real zero price.
        /// </summary>
        [DataMember]
        public decimal Price1 { get; set; }

        [DataMember]
        public decimal Price2 { get; set; }

        [DataMember]
        public decimal Price3 { get; set; }

        [DataMember]
        public decimal Price4 { get; set; }

        [DataMember]
        public decimal RecommendRetailPrice { get; set; }

        [DataMember]
        public decimal MinimumPrice { get; set; }

        [DataMember]
        public decimal MinimumHolding { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public decimal OrderInventory { get; set; }

        [DataMember]
        public decimal DeliveryInventory { get; set; }

        [DataMember]
        public decimal Intake { get; set; }

        [DataMember]
        public decimal ListPrice { get; set; }

        [DataMember]
        public decimal PurchasePrice { get; set; }

        #endregion

        #region Einstellungen

        /// <summary>
        /// TaxI3D and TaxRate are both nullable, so either one can be absent on its own.
        /// </summary>
        [DataMember]
        public int? TaxI3D { get; set; }

        [DataMember]
        public decimal? TaxRate { get; set; }

        [DataMember]
        public int Precision { get; set; }

        [DataMember]
        public bool IsDivisible { get; set; }

        [DataMember]
        public bool NeedsBarcodes { get; set; }

        [DataMember]
        public bool IsReversecharge { get; set; }

        [DataMember]
        public bool PurchasePriceEqualsSellPrice { get; set; }

        [DataMember]
        public bool ChangeStock { get; set; }

        /// <summary>
        /// The change and creation timestamps and their I3D partners are all nullable, so a record
        /// with no audit data carries null rather than DateTime.MinValue or 0.
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public int? ChangedFromI3D { get; set; }

        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public int? CreatedFromI3D { get; set; }

        [DataMember]
        public int? ArticleUnitI3D { get; set; }

        [DataMember]
        public int? WorkUnitFactor { get; set; }

        [DataMember]
        public bool IsRentArticle { get; set; }

        /// <summary>
        /// Unlike most flags here, IsCounterArticle is bool?, so it has a third state, null,
        /// besides true and false.
        /// </summary>
        [DataMember]
        public bool? IsCounterArticle { get; set; }

        [DataMember]
        public string WareIncomeCheck { get; set; }

        [DataMember]
        public bool Picking { get; set; }

        [DataMember]
        public int? ProductFamilyI3D { get; set; }

        [DataMember]
        public string ProductLine { get; set; }

        /// <summary>
        /// Country is a nested CountryDTO that is serialized along with the article; it stays null
        /// unless a caller assigns it.
        /// </summary>
        [DataMember]
        public CountryDTO Country { get; set; }

        [DataMember]
        public bool VisibleOnWeb { get; set; }

        [DataMember]
        public bool? NoEarlyPaymentDiscountAllowed { get; set; }

        [DataMember]
        public int? ManufacturerI3D { get; set; }

        [DataMember]
        public bool HasWorkItems { get; set; }

        /// <summary>
        /// CurrencyFactor is a double while the prices are decimal, so C# needs an explicit cast to
        /// combine them, for example Price1 * (decimal)CurrencyFactor.
        /// </summary>
        [DataMember]
        public double CurrencyFactor { get; set; }

        [DataMember]
        public bool IsArticleTextEditable { get; set; }

        [DataMember]
        public bool Deliverable { get; set; }

        [DataMember]
        public bool IsCarepackArticle { get; set; }

        [DataMember]
        public bool NotDiscountable { get; set; }

        [DataMember]
        public bool IsWorkUnitArticle { get; set; }

        [DataMember]
        public bool IsServiceArticle { get; set; }

        [DataMember]
        public bool EkIsVk { get; set; }

        [DataMember]
        public bool IsProductionArticle { get; set; }

        [DataMember]
        public bool Blocked { get; set; }

        [DataMember]
        public bool NoPriceUpdate { get; set; }

        [DataMember]
        public bool EndOfLifeAuto { get; set; }

        [DataMember]
        public bool IsPartListWithFixedSellPrice { get; set; }

        [DataMember]
        public bool Mounted { get; set; }
        [DataMember]
        public bool IsPartList { get; set; }

        [DataMember]
        public bool IsSerialNumberPartList { get; set; }
        #endregion
    }


    /// <summary>
    /// Implementing IPagingList&lt;ArticlePreviewDTO&gt; lets this page be passed anywhere that
    /// interface is expected, while [DataContract] keeps it serializable.
    /// </summary>
    [DataContract]
    public class ArticlePreviewDTOListThroughPaging : IPagingList<ArticlePreviewDTO>
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// Result starts null because there is no constructor, so a page built without assigning it
        /// serializes with no list rather than an empty one.
        /// </summary>
        [DataMember]
        public IList<ArticlePreviewDTO> Result { get; set; }
    }
}
