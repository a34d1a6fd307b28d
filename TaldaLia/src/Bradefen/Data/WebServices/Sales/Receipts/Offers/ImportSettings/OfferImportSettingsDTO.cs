/*
 * Flat contract for an offer import setting, on top of BaseDTO. It holds the general columns and
 * the description options together with the Excel, text and XML members also found in
 * OfferImportExcelDTO, OfferImportTextDTO and OfferImportXmlDTO. One object can therefore describe
 * any import kind, and Kind tells which group of members applies. Members that belong to another
 * kind keep their defaults.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers.ImportSettings
{
    [DataContract]
    public class OfferImportSettingsDTO : BaseDTO
    {
        [DataMember]
        public ImportKinds Kind { get; set; }
        [DataMember]
        public string RoutineName { get; set; }
        [DataMember]
        public bool DescriptionInSource { get; set; }
        [DataMember]
        public bool DescriptionInDatabase { get; set; }
        [DataMember]
        public bool DescriptionFromVendor { get; set; }
        [DataMember]
        public string VendorDescription { get; set; }
        [DataMember]
        public string VendorCodeColumn { get; set; }
        [DataMember]
        public string AmountColumn { get; set; }
        [DataMember]
        public string DescriptionColumn { get; set; }
        [DataMember]
        public string PurchasePriceColumn { get; set; }
        [DataMember]
        public string SumColumn { get; set; }
        /// <summary>
        /// The member name keeps the spelling Seperator, and that name is what the data contract
        /// carries.
        /// </summary>
        [DataMember]
        public string Seperator { get; set; }
        [DataMember]
        public bool IsPriceUpdate { get; set; }
        /// <summary>
        /// ImportSettingsI3D through SumRow repeat the members of OfferImportExcelDTO, and all of
        /// them except ExcelSheetIndex also appear in OfferImportTextDTO.
        /// </summary>
        [DataMember]
        public int ImportSettingsI3D { get; set; }
        [DataMember]
        public int BeginReadRow { get; set; }
        [DataMember]
        public int EndReadRow { get; set; }
        [DataMember]
        public string SalesPriceColumn { get; set; }
        [DataMember]
        public int ExcelSheetIndex { get; set; }
        [DataMember]
        public string SumRow { get; set; }
        /// <summary>
        /// XmlImportKind, ConcatVendorCode and OnlyNewAndAddImport are nullable here but not
        /// nullable in OfferImportXmlDTO, so a null here has no direct counterpart there.
        /// </summary>
        [DataMember]
        public XmlImportKinds? XmlImportKind { get; set; }
        [DataMember]
        public string SumCalcField { get; set; }
        [DataMember]
        public string RootNode { get; set; }
        [DataMember]
        public string OfferPositionNode { get; set; }
        [DataMember]
        public string SubPositionNode { get; set; }
        [DataMember]
        public bool? ConcatVendorCode { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; is the same type as bool? used by ConcatVendorCode.
        /// </summary>
        [DataMember]
        public Nullable<bool> OnlyNewAndAddImport { get; set; }
        [DataMember]
        public string CustomerCostCenterColumn { get; set; }
    }
}
