/*
 * Holds one stock article's master data: codes, descriptions, four sell prices, purchase-price
 * history, booking accounts, dimensions, stock figures and images. It exposes this data through
 * several interfaces at once. Prices are read through GetPrice, using a customer's price list
 * number, or through the CalculatedNet/GrossPrice properties, which are recomputed on every read
 * from the price, CurrencyFactor, Precision and the tax rate taken from VAT. The explicit IArticle
 * collection properties hand out observable copies that write changes back into the concrete
 * lists. The export and IPricedArticle members are read-only projections of other properties, and
 * their setters discard input. ArticleLight carries a reduced set of the same fields and uses the
 * same ToString format.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using BusinessPartner;
    using Warehousing.InventoryManagement;
    using Warehousing.StockManagement;
    using CustomerArea;
    using EmployeeArea;
    using WebServices.ImageFactory.WebsuiteImages;
    using Administration.MasterData;
    using Bradefen.Interfaces;
    using Bradefen.Interfaces.DataExchange.BookKeeping;
    using Bradefen.Interfaces.Logistics.Warehousing;
    using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
    using Bradefen.Interfaces.Sales.Receipts;
    using Bradefen.Interfaces.Warehousing;
    using Bradefen.Interfaces.Warehousing.ArticleManagement;
    using Bradefen.Interfaces.Warehousing.InventoryManagement;
    using Bradefen.Interfaces.Warehousing.StockManagement;

    [Serializable]
    public class Article : BaseEntity, IArticle, Bradefen.Data.Entities.EDI.ArticleExport.IArticle, IArticleBookKeepingAccount, IPricedArticle
    {
        /// <summary>
        /// Backing value for StockInOrder. The property has no setter, so this field is the only
        /// place the value can be written.
        /// </summary>
        private double? stockinorder;

        /// <summary>
        /// Backing value for StockInDelivery, which is read-only from outside for the same reason.
        /// </summary>
        private double? stockindelivery;

        /// <summary>
        /// Starts Accessories, PartListArticles and VolumePrices as empty lists, so a new article
        /// can be filled without null checks. SecondaryStocks is not created here; it is only
        /// created lazily by the IArticle view below.
        /// </summary>
        public Article()
        {
            this.Accessories = new List<Article>();
            this.PartListArticles = new List<PartListArticle>();
            this.VolumePrices = new List<ArticleVolumePrices>();
        }

        public virtual int? ASupplierI3D { get; set; }

        public virtual int? BSupplierI3D { get; set; }

        public virtual int? CSupplierI3D { get; set; }

        public virtual string PurchaseInfo { get; set; }

        public virtual string ProjectOffersText { get; set; }

        public virtual string QualityAssuranceInstructions { get; set; }

        public virtual string ArticleBlockReason { get; set; }

        public virtual double Intake { get; set; }

        public virtual bool IsStockPartList { get; set; }

        public virtual bool IsSerialNumberPartList { get; set; }

        public virtual double? MinimumOrderQuantity { get; set; }

        public virtual string State { get; set; }

        public virtual string GeneratedArticleCode { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual string ManufacturerCode { get; set; }

        public virtual string EANCode { get; set; }

        public virtual DateTime? ChangedDate { get; set; }

        public virtual int? ChangedFromI3D { get; set; }

        public virtual DateTime? CreationDate { get; set; }

        public virtual int? CreatedFromI3D { get; set; }

        public virtual int? CountryOfOriginI3D { get; set; }

        public virtual string GoodsNumber { get; set; }

        public int CarrierI3D { get; set; }

        public double CarrierLimit { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual string Description { get; set; }

        public virtual string MailToCollection { get; set; }

        public virtual IList<SecondaryStockArticle> SecondaryStocks { get; set; }

        /// <summary>
        /// Each read builds a new ObservableCollection copied from SecondaryStocks, creating an
        /// empty list first if it is null. Adding, removing or replacing items in that copy
        /// replaces SecondaryStocks with a fresh list of the copy's contents. Writes must therefore
        /// go through the object just returned: changing an older copy overwrites newer contents,
        /// and later changes to the concrete list are not seen by the copy. Every item must be a
        /// SecondaryStockArticle, or the cast in the handler throws InvalidCastException when the
        /// copy changes.
        /// </summary>
        IList<ISecondaryStockArticle> IArticle.SecondaryStocks
        {
            get
            {
                if (this.SecondaryStocks == null)
                {
                    this.SecondaryStocks = new List<SecondaryStockArticle>();
                }

                var l = new ObservableCollection<ISecondaryStockArticle>(this.SecondaryStocks);
                l.CollectionChanged += (sender, args) => this.SecondaryStocks = ((ObservableCollection<ISecondaryStockArticle>)sender).Cast<SecondaryStockArticle>().ToList();
                return l;
            }
        }

        public virtual MaterialGroup MaterialGroup { get; set; }

        /// <summary>
        /// Casts the incoming interface to the concrete MaterialGroup. Null passes through, but any
        /// other IMaterialGroup implementation throws InvalidCastException.
        /// </summary>
        IMaterialGroup IArticle.MaterialGroup
        {
            get => this.MaterialGroup;
            set => this.MaterialGroup = (MaterialGroup)value;
        }

        public virtual SecondaryMaterialGroup SecondaryMaterialGroup { get; set; }

        /// <summary>
        /// Same casting rule as IArticle.MaterialGroup: only a SecondaryMaterialGroup instance or
        /// null is accepted.
        /// </summary>
        ISecondaryMaterialGroup IArticle.SecondaryMaterialGroup
        {
            get => this.SecondaryMaterialGroup;
            set => this.SecondaryMaterialGroup = (SecondaryMaterialGroup)value;
        }

        public virtual IList<ArticleVolumePrices> VolumePrices { get; set; }

        /// <summary>
        /// Works like IArticle.SecondaryStocks. Each read returns a fresh observable copy, whose
        /// changes replace VolumePrices with a new list, and every item must be an
        /// ArticleVolumePrices.
        /// </summary>
        IList<IArticleVolumePrices> IArticle.VolumePrices
        {
            get
            {
                if (this.VolumePrices == null)
                {
                    this.VolumePrices = new List<ArticleVolumePrices>();
                }

                var l = new ObservableCollection<IArticleVolumePrices>(this.VolumePrices);
                l.CollectionChanged += (sender, args) => this.VolumePrices = ((ObservableCollection<IArticleVolumePrices>)sender).Cast<ArticleVolumePrices>().ToList();
                return l;
            }
        }

        public virtual bool IsPartList { get; set; }

        public virtual bool IsPartListWithFixedSellPrice { get; set; }

        public virtual bool UpdateVKsInPartList { get; set; }

        public virtual ColorDTO Color { get; set; }

        public virtual string ProductionInfo { get; set; }

        public virtual bool ShowProductionInfo { get; set; }

        public virtual bool IsProductionArticle { get; set; }

        public virtual Supplier Manufacturer { get; set; }

        public virtual IList<Article> Accessories { get; set; }

        public virtual IList<PartListArticle> PartListArticles { get; set; }

        public virtual int Warranty1Value { get; set; }

        public virtual int Warranty1Kind { get; set; }

        public virtual int Warranty2Value { get; set; }

        public virtual int Warranty2Kind { get; set; }

        public virtual int Vpe { get; set; }

        public virtual int ChangeableText { get; set; }

        public virtual bool EkIsVk { get; set; }

        public virtual bool NoPriceUpdate { get; set; }

        public virtual bool EndOfLifeAuto { get; set; }

        public virtual VariableAttributes VarAttributes { get; set; }

        public virtual bool IsReversecharge { get; set; }

        public virtual bool IsTonerArticle { get; set; }

        public virtual int TonerArticlePages { get; set; }

        public virtual int TonerArticleCoverage { get; set; }

        public virtual bool IsCounterArticle { get; set; }

        public virtual PurchasePriceAsKind NoMixedEk { get; set; }

        public virtual bool VisibleOnWeb { get; set; }

        public virtual string FollowingArticleCode { get; set; }

        public virtual int? DirectoryI3D { get; set; }

        public virtual int Precision { get; set; }

        public virtual decimal MinimumHolding { get; set; }

        public virtual double Price1 { get; set; }
        
        public virtual double Price2 { get; set; }
        
        public virtual double Price3 { get; set; }
        
        public virtual double Price4 { get; set; }

        public virtual decimal RawEk1 { get; set; }

        public virtual DateTime? RawEk1Date { get; set; }

        public virtual decimal RawEk2 { get; set; }

        public virtual DateTime? RawEk2Date { get; set; }

        public virtual int? RawEk1ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric? RawEk1ObjectKind { get; set; }

        public virtual int? RawEk2ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric? RawEk2ObjectKind { get; set; }

        /// <summary>
        /// Recomputed on each read by CalculationUtils from Price1, CurrencyFactor and Precision,
        /// with rabate fixed at 0. The next three properties do the same for Price2 to Price4.
        /// </summary>
        public virtual double CalculatedNetPrice1 => CalculationUtils.CalculateNetPrice(this.Price1, this.CurrencyFactor, rabate: 0, this.Precision);

        public virtual double CalculatedNetPrice2 => CalculationUtils.CalculateNetPrice(this.Price2, this.CurrencyFactor, rabate: 0, this.Precision);

        public virtual double CalculatedNetPrice3 => CalculationUtils.CalculateNetPrice(this.Price3, this.CurrencyFactor, rabate: 0, this.Precision);

        public virtual double CalculatedNetPrice4 => CalculationUtils.CalculateNetPrice(this.Price4, this.CurrencyFactor, rabate: 0, this.Precision);

        /// <summary>
        /// Like the net prices, but also passes TaxRate. TaxRate is 0 when VAT is null, so an
        /// article without VAT gets its gross price from a zero rate.
        /// </summary>
        public virtual double CalculatedGrossPrice1 => CalculationUtils.CalculateGrossPrice(this.Price1, this.CurrencyFactor, this.TaxRate, rabate: 0, this.Precision);

        public virtual double CalculatedGrossPrice2 => CalculationUtils.CalculateGrossPrice(this.Price2, this.CurrencyFactor, this.TaxRate, rabate: 0, this.Precision);

        public virtual double CalculatedGrossPrice3 => CalculationUtils.CalculateGrossPrice(this.Price3, this.CurrencyFactor, this.TaxRate, rabate: 0, this.Precision);

        public virtual double CalculatedGrossPrice4 => CalculationUtils.CalculateGrossPrice(this.Price4, this.CurrencyFactor, this.TaxRate, rabate: 0, this.Precision);

        /// <summary>
        /// Uses the customer's price list number. The customer must not be null, because PriceList
        /// is read from it directly.
        /// </summary>
        public virtual double GetPrice(Customer customer)
        {
            return this.GetPrice(customer.PriceList);
        }

        public virtual double GetPrice(CustomerCompact customer)
        {
            return this.GetPrice(customer.PriceList);
        }

        /// <summary>
        /// Maps price lists 0 to 3 onto Price1 to Price4 and falls back to Price1 for any other
        /// number. For example, 2 returns Price3, while 7 or -1 returns Price1, so an unknown list
        /// never throws.
        /// </summary>
        private double GetPrice(int pricelist)
        {
            switch (pricelist)
            {
                case 0:
                    return this.Price1;
                case 1:
                    return this.Price2;
                case 2:
                    return this.Price3;
                case 3:
                    return this.Price4;
                default:
                    return this.Price1;
            }
        }

        public virtual ArticleUnit ArticleUnit { get; set; }

        public virtual decimal EVP { get; set; }

        public virtual decimal ListPrice { get; set; }

        public virtual double PurchasePrice { get; set; }

        public virtual ValueAddedTax VAT { get; set; }

        /// <summary>
        /// Derived from VAT: 0 when no VAT is assigned, otherwise VAT.TaxRate converted from
        /// decimal to double. Assignments are ignored, so the rate can only be changed through VAT.
        /// </summary>
        public virtual double TaxRate
        {
            get
            {
                if (this.VAT == null)
                {
                    return 0;
                }

                return (double)this.VAT.TaxRate;
            }

            set
            {
            }
        }

        public virtual Country Country { get; set; }

        public virtual double CurrencyFactor { get; set; }

        public virtual int RevenueAccount { get; set; }

        public virtual int RevenueAccountEU { get; set; }

        public virtual int RevenueAccountOverseas { get; set; }

        public virtual int RevenueAccountReversecharge { get; set; }

        public virtual int ExpenseAccount { get; set; }

        public virtual int ExpenseAccountEU { get; set; }

        public virtual int ExpenseAccountOverseas { get; set; }

        public virtual int ExpenseAccountReversecharge { get; set; }

        public virtual CostCenter CostCenter { get; set; }

        public virtual CostObject CostObject { get; set; }

        public virtual string WEEE { get; set; }

        public virtual bool WEEENeeded { get; set; }

        public virtual int? ProductFamiliyI3D { get; set; }

        public virtual bool NoProductFamilyDuty { get; set; }

        public virtual string ProductLine { get; set; }

        public virtual string SalesInformation { get; set; }

        public virtual bool? ShowSalesInformation { get; set; }

        public virtual double Length { get; set; }

        public virtual double Width { get; set; }

        public virtual double Height { get; set; }

        public virtual double Volume { get; set; }

        public virtual double GrossWeight { get; set; }

        public virtual double SpecialWeight { get; set; }

        public virtual double Quantity { get; set; }

        public virtual double RealQuantity { get; set; }

        public virtual double? ArticleInProcure { get; set; }

        public virtual double? StockInOrder
        {
            get => stockinorder;
        }

        public virtual double? StockInDelivery
        {
            get => stockindelivery;
        }

        public virtual double StockInRepair { get; set; }

        public virtual bool Deliverable { get; set; }

        public virtual int? StorePlaceI3D { get; set; }

        public virtual int? StorePositionI3D { get; set; }

        public virtual int DeliveryTime { get; set; }

        public virtual bool IsCarepackArticle { get; set; }

        public virtual bool EOL { get; set; }

        public virtual bool ChangeStock { get; set; }

        public virtual bool ScanBarcode { get; set; }

        public virtual EmployeeArticle EmployeeArticle { get; set; }

        public virtual decimal NetWeight { get; set; }

        /// <summary>
        /// Yields "ShortDescription (ArticleCode)" when ShortDescription has non-whitespace text;
        /// for example, "Toner" and "A-100" give "Toner (A-100)". Otherwise it yields ArticleCode
        /// alone. The description is appended untrimmed, and a null ArticleCode becomes an empty
        /// string, giving "Toner ()" or "".
        /// </summary>
        public override string ToString()
        {
            var name = string.Empty;
            if (this.ShortDescription != null && this.ShortDescription.Trim() != string.Empty && this.ShortDescription.Trim() != string.Empty)
            {
                name += this.ShortDescription;
            }

            if (name.Trim() != string.Empty)
            {
                name += " (" + this.ArticleCode + ")";
            }
            else
            {
                name += this.ArticleCode;
            }

            return name;
        }

        #region IArticle implementation

        /// <summary>
        /// Export members in this region are computed from other properties. Their setters accept
        /// and discard values, so assigning them changes nothing. GrossPrice always reflects price
        /// list 1.
        /// </summary>
        public virtual double GrossPrice
        {
            get => this.CalculatedGrossPrice1;
            set { }
        }

        public virtual string PictureWebLink
        {
            // Always an empty string.
            get => "";
            set { }
        }
        
        public virtual string MainMaterialGroup
        {
            // Returns the group's Name, or an empty string when no MaterialGroup is set.
            // SubMaterialGroup1 does the same with SecondaryMaterialGroup.Text.
            get => MaterialGroup != null ? MaterialGroup.Name : "";
            set { }
        }
        
        public virtual string SubMaterialGroup1
        {
            get => SecondaryMaterialGroup != null ? SecondaryMaterialGroup.Text : "";
            set { }
        }
        
        public virtual string SubMaterialGroup2
        {
            // Always empty, whatever secondary group is set.
            get => "";
            set { }
        }

        public virtual string ManufacturerName
        {
            // Returns the manufacturer's Name, or an empty string when Manufacturer is null.
            get => Manufacturer != null ? Manufacturer.Name : "";
            set { }
        }

        public virtual IList<Bradefen.Data.Entities.EDI.ArticleExport.IArticle> ArticleAccessories
        {
            // Builds a new list on every read, so adding to it does not change Accessories. It
            // throws if Accessories has been set to null.
            get => this.Accessories.Cast<Bradefen.Data.Entities.EDI.ArticleExport.IArticle>().ToList();
            set { }
        }

        public virtual string ArticleWeight
        {
            // Uses decimal.ToString() under the current culture, so the separator depends on the
            // thread's culture; for example, 1.5 may appear as "1,5".
            get => NetWeight.ToString();
            set { }
        }

        public virtual byte[] Image1 { get; set; }

        public virtual string Image1Extension { get; set; }

        public virtual byte[] Image2 { get; set; }

        public virtual string Image2Extension { get; set; }

        public virtual byte[] Image3 { get; set; }

        public virtual string Image3Extension { get; set; }

        public virtual byte[] Image4 { get; set; }

        public virtual string Image4Extension { get; set; }

        public virtual bool Picking { get; set; }

        public virtual bool Mounted { get; set; }

        public virtual string DistributorName
        {
            // Always null, unlike the other text exports here, which return an empty string.
            get => null;
            set { }
        }

        public virtual bool Divisible { get; set; }

        public virtual bool Blocked { get; set; }
        #endregion

        public virtual bool IsWorkUnitArticle { get; set; }

        public virtual WorkUnitRounding? WorkUnitRounding { get; set; }

        public virtual int? WorkUnitFactor { get; set; }

        public virtual decimal? MinPrice { get; set; }

        /// <summary>
        /// Sell and purchase prices in this interface view are converted from double to decimal on
        /// each read. The explicit cast throws OverflowException for NaN, infinity or values
        /// outside decimal's range.
        /// </summary>
        int IPricedArticle.I3D => I3D;

        /// <summary>
        /// This entity always reports itself as a non-external article.
        /// </summary>
        bool IPricedArticle.IsExternalArticle => false;

        decimal IPricedArticle.SellPrice1 => (decimal)Price1;

        decimal IPricedArticle.SellPrice2 => (decimal)Price2;

        decimal IPricedArticle.SellPrice3 => (decimal)Price3;

        decimal IPricedArticle.SellPrice4 => (decimal)Price4;

        /// <summary>
        /// EVP is already decimal, so no conversion is needed.
        /// </summary>
        decimal IPricedArticle.RecommendedSellPrice => EVP;

        decimal IPricedArticle.PurchasePrice => (decimal)PurchasePrice;

        /// <summary>
        /// Null when the group is not set, otherwise the group's I3D. The secondary group below
        /// follows the same rule.
        /// </summary>
        int? IPricedArticle.MaterialGroupI3D => MaterialGroup == null ? null : (int?)MaterialGroup.I3D;

        int? IPricedArticle.SecondaryMaterialGroupI3D => SecondaryMaterialGroup == null ? null : (int?)SecondaryMaterialGroup.I3D;

        /// <summary>
        /// Taken from Country's I3D, and null when no Country is set.
        /// </summary>
        int? IPricedArticle.CurrencyFactorI3D => Country?.I3D;

        /// <summary>
        /// Converted to decimal, with the same overflow rule as the prices above.
        /// </summary>
        decimal IPricedArticle.CurrencyFactor => (decimal)CurrencyFactor;

        public virtual bool? RequiresLicensee { get; set; }

        public virtual bool? InsertAccessoryArticlesAutomatically { get; set; }

        public virtual bool Vk1IncomeBase { get; set; }

        public virtual bool Vk2IncomeBase { get; set; }

        public virtual bool Vk3IncomeBase { get; set; }

        public virtual bool Vk4IncomeBase { get; set; }


        public virtual int SpecialArrangementsI3D { get; set; }

        public virtual bool NotDiscountable { get; set; }

        public DateTime? Resubmission { get; set; }

        public int SpecialAgreementLiable { get; set; } 

        public string WareIncomeCheck { get; set; }

        public string HintText { get; set; }

        public int HintValue { get; set; }

        public int? RmaSupplierI3D { get; set; }

        public int? RmaAddressI3D { get; set; }

        public int? RmaPersonI3D { get; set; }

        public int? RmaCustomAddress { get; set; }

        public string RmaAddress { get; set; }

        public int ClassI3D1 { get; set; }

        public int ClassI3D2 { get; set; } 

        public DateTime? SellDate { get; set; }

        public virtual bool IsRentArticle { get; set; }

        public virtual string CustomsNumber { get; set; }

        public virtual string IntrastatNumber { get; set; }

        public virtual decimal Maintenance { get; set; }

        public virtual MaintenanceKindEnum MaintenanceKind { get; set; }

        public virtual int? MaintenanceArticleI3D { get; set; }

        public virtual string MaintenanceArticleCode { get; set; }

        public virtual bool IsServiceArticle { get; set; }

        public virtual bool? CombineAdditionalItemsToPartList { get; set; }

        public virtual int? AdditionalItemsPartListI3D { get; set; }

        public virtual bool IsContractArticle { get; set; }

        public virtual int ContractArticleDurationTime { get; set; }

        public virtual BillingIntervalKinds ContractArticleDurationKind { get; set; }

        public virtual decimal DefaultArticleSearchQuantity { get; set; }

        public virtual bool? NoEarlyPaymentDiscountAllowed { get; set; }

        public virtual bool? HasWorkItems { get; set; }

        public virtual string WebCartAdditionalInfo { get; set; }

        public virtual string WebCartDataSheetUrl { get; set; }
    }

    /// <summary>
    /// Lighter article record that declares its own I3D. ChangeStock is a string here, whereas
    /// Article uses a bool, so values do not transfer by plain assignment.
    /// </summary>
    [Serializable]
    public class ArticleLight : PersistedEntity, IArticleLight
    {
        public virtual int I3D { get; set; }

        public virtual string State { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual string ManufacturerCode { get; set; }

        public virtual string EANCode { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual string Description { get; set; }

        public virtual bool EOL { get; set; }

        public virtual string ChangeStock { get; set; }

        public virtual bool ScanBarcode { get; set; }

        public virtual double PurchasePrice { get; set; }

        public virtual int PriceUpdate { get; set; }

        public virtual WorkUnitRounding? WorkUnitRounding { get; set; }

        /// <summary>
        /// Same format as Article.ToString: "ShortDescription (ArticleCode)" when the description
        /// has visible text, otherwise ArticleCode alone.
        /// </summary>
        public override string ToString()
        {
            var name = string.Empty;
            if (ShortDescription != null && ShortDescription.Trim() != string.Empty)
            {
                name += ShortDescription;
            }

            if (name.Trim() != string.Empty)
            {
                name += " (" + this.ArticleCode + ")";
            }
            else
            {
                name += this.ArticleCode;
            }

            return name;
        }
    }
}
