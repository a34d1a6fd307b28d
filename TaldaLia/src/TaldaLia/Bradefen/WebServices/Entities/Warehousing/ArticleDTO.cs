/*
 * Carries one article across the web service boundary as a data contract: every property is an
 * auto-property marked with DataMember, so the class only holds values and runs no logic. Under
 * DataContractSerializer, inherited BaseDTO members are written first and these follow in
 * alphabetical order, each named after its property, so renaming a property changes the wire
 * format. Non-nullable value types fall back to 0, false or their default when a payload omits
 * them. Nullable and reference properties stay null instead, which lets a reader tell an unset
 * value from zero.
 */
using Bradefen.Data.WebServices.Administration.MasterData;
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.Data.WebServices.Warehousing;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleDTO : BaseDTO
{
    /// <summary>
    /// Three parallel nullable supplier slots, A, B and C. This class neither orders them nor keeps
    /// them distinct, so the same value may sit in more than one slot.
    /// </summary>
    [DataMember]
    public int? ASupplierI3D { get; set; }

    [DataMember]
    public int? BSupplierI3D { get; set; }

    [DataMember]
    public int? CSupplierI3D { get; set; }

    [DataMember]
    public string SalesInformation { get; set; }

    /// <summary>
    /// Nullable, unlike ShowProductionInfo, so this flag has a third, unset state, and a reader
    /// that treats null as false must do so explicitly.
    /// </summary>
    [DataMember]
    public bool? ShowSalesInformation { get; set; }

    [DataMember]
    public string PurchaseInfo { get; set; }

    [DataMember]
    public string ProjectOffersText { get; set; }

    [DataMember]
    public string QualityAssuranceInstructions { get; set; }

    [DataMember]
    public string ArticleBlockReason { get; set; }

    [DataMember]
    public string WEEE { get; set; }

    /// <summary>
    /// Independent of the WEEE text above: the flag can be true while the text is null, and the
    /// reverse.
    /// </summary>
    [DataMember]
    public bool WEEENeeded { get; set; }

    [DataMember]
    public double Intake { get; set; }

    [DataMember]
    public int DeliveryTime { get; set; }

    /// <summary>
    /// Nullable, unlike Intake and Vpe, so an absent minimum order quantity stays distinct from 0.
    /// Vpe is an int and cannot hold a fractional amount such as 2.5.
    /// </summary>
    [DataMember]
    public double? MinimumOrderQuantity { get; set; }

    [DataMember]
    public int Vpe { get; set; }

    [DataMember]
    public int? ArticleUnitI3D { get; set; }

    [DataMember]
    public bool IsPartListWithFixedSellPrice { get; set; }

    [DataMember]
    public bool UpdateVKsInPartList { get; set; }

    [DataMember]
    public bool IsStockPartList { get; set; }

    [DataMember]
    public bool IsSerialNumberPartList { get; set; }

    [DataMember]
    public bool IsWorkUnitArticle { get; set; }

    [DataMember]
    public WorkUnitRounding? WorkUnitRounding { get; set; }

    /// <summary>
    /// Rounding and factor are nullable and are not tied to IsWorkUnitArticle here, so a false flag
    /// can travel with set values.
    /// </summary>
    [DataMember]
    public int? WorkUnitFactor { get; set; }

    [DataMember]
    public string GeneratedArticleCode { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public string State { get; set; }

    [DataMember]
    public string ManufacturerCode { get; set; }

    [DataMember]
    public string EANCode { get; set; }

    [DataMember]
    public string ShortDescription { get; set; }

    [DataMember]
    public ColorDTO Color { get; set; }

    [DataMember]
    public string ProductionInfo { get; set; }

    [DataMember]
    public bool ShowProductionInfo { get; set; }

    [DataMember]
    public bool IsProductionArticle { get; set; }

    [DataMember]
    public int? MaterialGroupI3D { get; set; }

    /// <summary>
    /// Not nullable, unlike the material group values around it, so an omitted store place or
    /// position arrives as 0 rather than null.
    /// </summary>
    [DataMember]
    public int StorePlaceI3D { get; set; }

    [DataMember]
    public int StorePositionI3D { get; set; }

    [DataMember]
    public int? SecondaryMaterialGroupI3D { get; set; }

    /// <summary>
    /// The stock amounts are doubles while MinimumHolding is decimal. Comparing them needs an
    /// explicit cast, because C# has no implicit conversion between double and decimal.
    /// </summary>
    [DataMember]
    public double StockInOrder { get; set; }

    [DataMember]
    public double StockInDelivery { get; set; }

    [DataMember]
    public double StockInRepair { get; set; }

    [DataMember]
    public PurchasePriceAsKind NoMixedEk { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public decimal MinimumHolding { get; set; }

    [DataMember]
    public string ManufacturerName { get; set; }

    [DataMember]
    public string DistributorName { get; set; }

    [DataMember]
    public string MainMaterialGroup { get; set; }

    [DataMember]
    public string MailToCollection { get; set; }

    [DataMember]
    public string SubMaterialGroup1 { get; set; }

    [DataMember]
    public string SubMaterialGroup2 { get; set; }

    [DataMember]
    public string PictureWebLink { get; set; }

    [DataMember]
    public double Quantity { get; set; }

    [DataMember]
    public double RealQuantity { get; set; }

    [DataMember]
    public double? ArticleInProcure { get; set; }

    /// <summary>
    /// Revenue and expense accounts each come in four variants: plain, EU, Overseas and
    /// Reversecharge. All eight are plain ints, so an omitted account arrives as 0. Nothing in this
    /// class, including IsReversecharge, selects among them.
    /// </summary>
    [DataMember]
    public int RevenueAccount { get; set; }

    [DataMember]
    public int RevenueAccountEU { get; set; }

    [DataMember]
    public int RevenueAccountOverseas { get; set; }

    [DataMember]
    public int RevenueAccountReversecharge { get; set; }

    [DataMember]
    public int ExpenseAccount { get; set; }

    [DataMember]
    public int ExpenseAccountEU { get; set; }

    [DataMember]
    public int ExpenseAccountOverseas { get; set; }

    [DataMember]
    public int ExpenseAccountReversecharge { get; set; }

    /// <summary>
    /// These prices are doubles while EVP, MinPrice and the RawEk values are decimal. Casting a
    /// double such as NaN, or one beyond decimal's range, to decimal throws an OverflowException.
    /// </summary>
    [DataMember]
    public double GrossPrice { get; set; }

    [DataMember]
    public double PurchasePrice { get; set; }

    [DataMember]
    public int ChangeableText { get; set; }

    [DataMember]
    public bool IsCarepackArticle { get; set; }

    [DataMember]
    public bool EkIsVk { get; set; }

    [DataMember]
    public bool? RequiresLicensee { get; set; }

    [DataMember]
    public bool Divisible { get; set; }

    [DataMember]
    public bool Blocked { get; set; }

    [DataMember]
    public int? CountryOfOriginI3D { get; set; }

    [DataMember]
    public string GoodsNumber { get; set; }

    [DataMember]
    public VariableAttributesDTO VarAttributes { get; set; }

    [DataMember]
    public bool Picking { get; set; }

    [DataMember]
    public string ProductLine { get; set; }

    [DataMember]
    public int? ProductFamiliyI3D { get; set; }

    /// <summary>
    /// Volume is stored on its own and is not computed here: Length 2, Width 3 and Height 4 leave
    /// Volume at whatever the sender set, not 24.
    /// </summary>
    [DataMember]
    public double Length { get; set; }

    [DataMember]
    public double Width { get; set; }

    [DataMember]
    public double Height { get; set; }

    [DataMember]
    public double Volume { get; set; }

    [DataMember]
    public bool Mounted { get; set; }

    [DataMember]
    public bool IsReversecharge { get; set; }

    [DataMember]
    public bool IsTonerArticle { get; set; }

    /// <summary>
    /// Only nine properties are virtual: the two toner values, the four warranty values, NetWeight,
    /// CostObject and CostCenter. A derived class can override just these accessors.
    /// </summary>
    [DataMember]
    public virtual int TonerArticlePages { get; set; }

    [DataMember]
    public virtual int TonerArticleCoverage { get; set; }

    [DataMember]
    public bool NoProductFamilyDuty { get; set; }

    /// <summary>
    /// The change and creation stamps are all nullable and no code in this class assigns them, so a
    /// new instance carries null until a caller sets them.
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
    public bool IsCounterArticle { get; set; }

    [DataMember]
    public bool NoPriceUpdate { get; set; }

    [DataMember]
    public bool EndOfLifeAuto { get; set; }

    [DataMember]
    public bool VisibleOnWeb { get; set; }

    [DataMember]
    public bool ChangeStock { get; set; }

    [DataMember]
    public bool IsPartList { get; set; }

    [DataMember]
    public bool ScanBarcode { get; set; }

    [DataMember]
    public bool NotDiscountable { get; set; }

    /// <summary>
    /// A string, separate from the decimal NetWeight further down; neither is parsed from or kept
    /// in step with the other.
    /// </summary>
    [DataMember]
    public string ArticleWeight { get; set; }

    [DataMember]
    public int Precision { get; set; }

    /// <summary>
    /// Four numbered prices. The four numbered IncomeBase flags further down share the numbering,
    /// but nothing here ties a flag to a price.
    /// </summary>
    [DataMember]
    public double Price1 { get; set; }

    [DataMember]
    public double Price2 { get; set; }

    [DataMember]
    public double Price3 { get; set; }

    [DataMember]
    public double Price4 { get; set; }

    [DataMember]
    public decimal? MinPrice { get; set; }

    [DataMember]
    public bool Deliverable { get; set; }

    [DataMember]
    public decimal EVP { get; set; }

    [DataMember]
    public double ListPrice { get; set; }

    /// <summary>
    /// RawEk1 and RawEk2 each form a group of value, date, object value and object kind. Every
    /// member is set separately, so a kind can arrive without its object value.
    /// </summary>
    [DataMember]
    public decimal RawEk1 { get; set; }

    [DataMember]
    public DateTime? RawEk1Date { get; set; }

    [DataMember]
    public decimal RawEk2 { get; set; }

    [DataMember]
    public DateTime? RawEk2Date { get; set; }

    [DataMember]
    public int? RawEk1ObjectI3D { get; set; }

    [DataMember]
    public BradefenObjectKindNumeric? RawEk1ObjectKind { get; set; }

    [DataMember]
    public int? RawEk2ObjectI3D { get; set; }

    [DataMember]
    public BradefenObjectKindNumeric? RawEk2ObjectKind { get; set; }

    [DataMember]
    public bool EOL { get; set; }

    /// <summary>
    /// A null list and an empty list serialize differently and arrive differently, so consumers
    /// iterating VolumePrices must check for null.
    /// </summary>
    [DataMember]
    public List<ArticleVolumePricesDTO> VolumePrices { get; set; }

    [DataMember]
    public CountryDTO Country { get; set; }

    [DataMember]
    public bool Vk1IncomeBase { get; set; }

    [DataMember]
    public bool Vk2IncomeBase { get; set; }

    [DataMember]
    public bool Vk3IncomeBase { get; set; }

    [DataMember]
    public bool Vk4IncomeBase { get; set; }

    [DataMember]
    public int SpecialArrangementsI3D { get; set; }

    [DataMember]
    public ValueAddedTaxDTO VAT { get; set; }

    [DataMember]
    public double CurrencyFactor { get; set; }

    [DataMember]
    public string FollowingArticleCode { get; set; }

    [DataMember]
    public virtual int Warranty1Value { get; set; }

    [DataMember]
    public virtual int Warranty1Kind { get; set; }

    [DataMember]
    public virtual int Warranty2Value { get; set; }

    [DataMember]
    public virtual int Warranty2Kind { get; set; }

    [DataMember]
    public virtual decimal NetWeight { get; set; }

    [DataMember]
    public virtual CostObjectDTO CostObject { get; set; }

    [DataMember]
    public virtual CostCenterDTO CostCenter { get; set; }

    [DataMember]
    public DateTime? Resubmission { get; set; }

    [DataMember]
    public int CarrierI3D { get; set; }

    [DataMember]
    public double CarrierLimit { get; set; }

    [DataMember]
    public int SpecialAgreementLiable { get; set; }

    [DataMember]
    public int? DirectoryI3D { get; set; }

    [DataMember]
    public string WareIncomeCheck { get; set; }

    [DataMember]
    public string HintText { get; set; }

    [DataMember]
    public int HintValue { get; set; }

    /// <summary>
    /// Three nullable RMA references, a free-text RmaAddress and a nullable RmaCustomAddress travel
    /// side by side. This class does not choose which of them applies.
    /// </summary>
    [DataMember]
    public int? RmaSupplierI3D { get; set; }

    [DataMember]
    public int? RmaAddressI3D { get; set; }

    [DataMember]
    public int? RmaPersonI3D { get; set; }

    [DataMember]
    public string RmaAddress { get; set; }

    [DataMember]
    public int? RmaCustomAddress { get; set; }

    [DataMember]
    public bool? InsertAccessoryArticlesAutomatically { get; set; }

    [DataMember]
    public int ClassI3D1 { get; set; }

    [DataMember]
    public int ClassI3D2 { get; set; }

    [DataMember]
    public DateTime? SellDate { get; set; }

    [DataMember]
    public bool IsRentArticle { get; set; }

    [DataMember]
    public string CustomsNumber { get; set; }

    [DataMember]
    public string IntrastatNumber { get; set; }

    [DataMember]
    public decimal Maintenance { get; set; }

    [DataMember]
    public MaintenanceKindEnum MaintenanceKind { get; set; }

    /// <summary>
    /// The maintenance article is given both as a nullable number and as a code, and setting one
    /// does not update the other.
    /// </summary>
    [DataMember]
    public int? MaintenanceArticleI3D { get; set; }

    [DataMember]
    public string MaintenanceArticleCode { get; set; }

    [DataMember]
    public bool IsServiceArticle { get; set; }

    [DataMember]
    public bool? CombineAdditionalItemsToPartList { get; set; }

    [DataMember]
    public int? AdditionalItemsPartListI3D { get; set; }

    [DataMember]
    public bool IsContractArticle { get; set; }

    /// <summary>
    /// The duration count alone does not fix a length: 12 means nothing until
    /// ContractArticleDurationKind supplies the unit.
    /// </summary>
    [DataMember]
    public int ContractArticleDurationTime { get; set; }

    [DataMember]
    public BillingIntervalKinds ContractArticleDurationKind { get; set; }

    [DataMember]
    public decimal DefaultArticleSearchQuantity { get; set; }

    [DataMember]
    public bool? NoEarlyPaymentDiscountAllowed { get; set; }

    [DataMember]
    public bool? HasWorkItems { get; set; }

    [DataMember]
    public string WebCartAdditionalInfo { get; set; }

    [DataMember]
    public string WebCartDataSheetUrl { get; set; }
}
