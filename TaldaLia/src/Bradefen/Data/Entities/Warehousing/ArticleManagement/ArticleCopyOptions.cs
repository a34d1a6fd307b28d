/*
 * Data contract of per-field switches for an article copy, covering stock limits, units,
 * dimensions and weights, groups, accounts, prices, status flags, suppliers and product
 * classification. Nearly all members are bool and default to false, so a new instance selects
 * nothing until its switches are set. The four Text members hold strings instead of switches and
 * default to null. No DataMember sets a Name, so each serialized member name equals its property
 * name, and renaming a property changes the serialized form.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleCopyOptions
    {
        /// <summary>
        /// Stock and ordering switches. Each one stands alone, and this class enforces no
        /// combination among them.
        /// </summary>
        [DataMember]
        public bool MinimumHolding { get; set; }

        [DataMember]
        public bool MinimumOrderQuantity { get; set; }

        [DataMember]
        public bool DeliveryTime { get; set; }

        [DataMember]
        public bool Vpe { get; set; }

        [DataMember]
        public bool ArticleUnit { get; set; }

        [DataMember]
        public bool Precision { get; set; }

        /// <summary>
        /// Warranty1 and Warranty2 are separate switches, so either warranty can be chosen without
        /// the other.
        /// </summary>
        [DataMember]
        public bool Warranty1 { get; set; }

        [DataMember]
        public bool Warranty2 { get; set; }

        [DataMember]
        public bool ArticleKind { get; set; }

        [DataMember]
        public bool WorkUnitArticle { get; set; }

        [DataMember]
        public bool RentArticle { get; set; }

        [DataMember]
        public bool IsContractArticle { get; set; }

        [DataMember]
        public bool Color { get; set; }

        [DataMember]
        public bool EMailNotifications { get; set; }

        /// <summary>
        /// Length, Width, Height and Volume are independent: setting all three dimensions does not
        /// turn Volume on.
        /// </summary>
        [DataMember]
        public bool Length { get; set; }

        [DataMember]
        public bool Width { get; set; }

        [DataMember]
        public bool Height { get; set; }

        [DataMember]
        public bool Volume { get; set; }

        /// <summary>
        /// NetWeight, GrossWeight and SpecialWeight are also set one by one, with no link between
        /// them here.
        /// </summary>
        [DataMember]
        public bool NetWeight { get; set; }

        [DataMember]
        public bool GrossWeight { get; set; }

        [DataMember]
        public bool SpecialWeight { get; set; }

        [DataMember]
        public bool FreeSpecifications { get; set; }

        /// <summary>
        /// These four members are strings, not switches. They default to null, and this class
        /// neither reads nor checks them.
        /// </summary>
        [DataMember]
        public string? EanCodeText { get; set; }

        [DataMember]
        public string? ArticlecodeText { get; set; }

        [DataMember]
        public string? ShortDescriptionText { get; set; }

        [DataMember]
        public string? DescriptionText { get; set; }

        /// <summary>
        /// Classification switches for manufacturer, primary and secondary material group, country
        /// of origin and goods number.
        /// </summary>
        [DataMember]
        public bool Manufacturer { get; set; }

        [DataMember]
        public bool MaterialGroup { get; set; }

        [DataMember]
        public bool SecondaryMaterialGroup { get; set; }

        [DataMember]
        public bool CountryOfOrigin { get; set; }

        [DataMember]
        public bool GoodsNumber { get; set; }

        /// <summary>
        /// Accounting switches for revenue and expense accounts, cost center and payer, each
        /// defaulting to false.
        /// </summary>
        [DataMember]
        public bool RevenueAccount { get; set; }

        [DataMember]
        public bool ExpenseAccounts { get; set; }

        [DataMember]
        public bool CostCenter { get; set; }

        [DataMember]
        public bool Payer { get; set; }

        /// <summary>
        /// One switch for each sell price tier from 1 to 4, followed by separate switches for EVP,
        /// minimum, list and purchase price.
        /// </summary>
        [DataMember]
        public bool SellPrice1 { get; set; }

        [DataMember]
        public bool SellPrice2 { get; set; }

        [DataMember]
        public bool SellPrice3 { get; set; }

        [DataMember]
        public bool SellPrice4 { get; set; }

        [DataMember]
        public bool EVP { get; set; }

        [DataMember]
        public bool MinimumPrice { get; set; }

        [DataMember]
        public bool ListPrice { get; set; }

        [DataMember]
        public bool PurchasePrice { get; set; }

        [DataMember]
        public bool TaxRate { get; set; }

        [DataMember]
        public bool FollowingArticle { get; set; }

        [DataMember]
        public bool Currency { get; set; }

        [DataMember]
        public bool ChangeableText { get; set; }

        [DataMember]
        public bool ScanBarcode { get; set; }

        [DataMember]
        public bool Deliverable { get; set; }

        [DataMember]
        public bool IsCarepackArticle { get; set; }

        [DataMember]
        public bool IsPartList { get; set; }

        [DataMember]
        public bool Eol { get; set; }

        /// <summary>
        /// Separate from PurchasePrice and PurchasePriceAs. Turning one on leaves the others false
        /// until they are set.
        /// </summary>
        [DataMember]
        public bool PurchasePriceIsSellPrice { get; set; }

        [DataMember]
        public bool ChangeStock { get; set; }

        [DataMember]
        public bool NotDiscountable { get; set; }

        [DataMember]
        public bool Divisible { get; set; }

        [DataMember]
        public bool Blocked { get; set; }

        [DataMember]
        public bool Picking { get; set; }

        [DataMember]
        public bool Mounted { get; set; }

        [DataMember]
        public bool NoPriceUpdate { get; set; }

        [DataMember]
        public bool EndOfLifeAuto { get; set; }

        [DataMember]
        public bool PurchasePriceAs { get; set; }

        [DataMember]
        public bool Reversecharge { get; set; }

        /// <summary>
        /// One switch for each variable attribute slot from 1 to 3.
        /// </summary>
        [DataMember]
        public bool VarAttribute1 { get; set; }

        [DataMember]
        public bool VarAttribute2 { get; set; }

        [DataMember]
        public bool VarAttribute3 { get; set; }

        /// <summary>
        /// Switches for the A, B and C supplier, each set on its own.
        /// </summary>
        [DataMember]
        public bool ASupplier { get; set; }

        [DataMember]
        public bool BSupplier { get; set; }

        [DataMember]
        public bool CSupplier { get; set; }

        [DataMember]
        public bool DistributionInfo { get; set; }

        /// <summary>
        /// Independent of DistributionInfo. The class does not tie the visibility switch to the
        /// info switch.
        /// </summary>
        [DataMember]
        public bool DistributionInfoVisible { get; set; }


        [DataMember]
        public bool Purchase { get; set; }

        [DataMember]
        public bool Production { get; set; }

        [DataMember]
        public bool QualityAssuranceInstructions { get; set; }

        [DataMember]
        public bool WithProjectOffersText { get; set; }

        [DataMember]
        public bool Productline { get; set; }

        [DataMember]
        public bool ProductFamily { get; set; }

        /// <summary>
        /// No DataMember sets an Order, so the serializer sorts members alphabetically. A new
        /// member's position in this file therefore does not change the serialized order.
        /// </summary>
        [DataMember]
        public bool NoProductFamilyMandatory { get; set; }
    }
}
