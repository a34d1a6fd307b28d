using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Merchandise.Articles
{
    /// <summary>
    /// Compact representation of the Article entity used to be stored in the merchandise cache
    /// </summary>
    public class ArticleCompact : BaseEntity, IArticleCompact
    {
        /// <summary>
        /// Backing fields for the read-only inventory properties below; they are never assigned
        /// within this class.
        /// </summary>
        private decimal? orderinventory;
        private decimal? deliveryinventory;

        /// <summary>
        /// Gets or sets onoroff.
        /// </summary>
        /// <value>The value.</value>
        public virtual string State
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this article is "end of life".
        /// </summary>
        /// <value><c>true</c> if "end of life"; otherwise, <c>false</c>.</value>
        public virtual bool EOL
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the available stocks for the article.
        /// </summary>
        /// <value>The inventorys.</value>
        public virtual IList<ArticleStockInfo> Inventorys
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>The article code.</value>
        public virtual string Articlecode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the manufacturer code.
        /// </summary>
        /// <value>The manufacturer code.</value>
        public virtual string Manufacturercode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EAN code.
        /// </summary>
        /// <value>The EAN code.</value>
        public virtual string EANCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>The short description.</value>
        public virtual string ShortDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public virtual string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material group.
        /// </summary>
        /// <value>The material group.</value>
        public virtual IMaterialGroupCompact MaterialGroup
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the secondary materialgroup.
        /// </summary>
        /// <value>The i3 d of the secondary materialgroup.</value>
        public virtual int? SecondaryMaterialGroupI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price group1.
        /// </summary>
        /// <value>The price group1.</value>
        public virtual decimal Price1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price group2.
        /// </summary>
        /// <value>The price group2.</value>
        public virtual decimal Price2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price group3.
        /// </summary>
        /// <value>The price group3.</value>
        public virtual decimal Price3
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price group4.
        /// </summary>
        /// <value>The price group4.</value>
        public virtual decimal Price4
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the recommend retail price.
        /// </summary>
        /// <value>The recommend retail price.</value>
        public virtual decimal RecommendRetailPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the minimum price.
        /// </summary>
        /// <value>The minimum price.</value>
        public virtual decimal MinimumPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the minimum holding (minimum inventory).
        /// </summary>
        /// <value>The minimum holding.</value>
        public virtual decimal MinimumHolding
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public virtual decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the inventory present in orders (ordered amount).
        /// </summary>
        /// <value>The amount present in orders.</value>
        public virtual decimal? OrderInventory
        {
            // Read-only, with no setter, so only code inside this class or a persistence layer
            // filling the backing field can change it; otherwise it stays null.
            get { return orderinventory; }
        }

        /// <summary>
        /// Gets the delivery inventory present in goods receipts.
        /// </summary>
        /// <value>The amount present in goods receipts.</value>
        public virtual decimal? DeliveryInventory
        {
            // Read-only like OrderInventory; null when nothing has filled the backing field.
            get { return deliveryinventory; }
        }

        /// <summary>
        /// Gets or sets the intake (received) amount.
        /// </summary>
        /// <value>The amount received from suppliers.</value>
        public virtual decimal Intake
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the list price.
        /// </summary>
        /// <value>The list price.</value>
        public virtual decimal ListPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the purchase price.
        /// </summary>
        /// <value>The purchase price.</value>
        public virtual decimal PurchasePrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether purchase price equals sell price.
        /// </summary>
        /// <value>
        /// <c>true</c> if purchase price equals sell price; otherwise, <c>false</c>.
        /// </value>
        public virtual bool PurchasePriceEqualsSellPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article tax i3 d.
        /// </summary>
        /// <value>The article tax i3 d.</value>
        public virtual int? TaxI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tax rate.
        /// </summary>
        /// <value>The tax rate.</value>
        public virtual decimal? TaxRate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the precision.
        /// </summary>
        /// <value>The precision.</value>
        public virtual int Precision
        {
            get;
            set;
        }

        /// <summary>Gets or sets a value indicating whether this instance is divisible.</summary>
        /// <value>
        /// <c>true</c> if this instance is divisible; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsDivisible
        {
           // Alias for Divisible; both names read and write the same value.
           get { return Divisible; }
           set { Divisible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is article text editable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is article text editable; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsArticleTextEditable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the manufacturer.
        /// </summary>
        /// <value>The i3 d of the manufacturer.</value>
        public virtual int? ManufacturerI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the changed date.
        /// </summary>
        /// <value>The changed date.</value>
        public virtual DateTime? ChangedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the user query who changed this article.
        /// </summary>
        /// <value>The i3 d of the user query who changed the article.</value>
        public virtual int? ChangedFromI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>The creation date.</value>
        public virtual DateTime? CreationDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the user query who created this article.
        /// </summary>
        /// <value>The i3 d of the user query who created the article.</value>
        public virtual int? CreatedFromI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the article unit.
        /// </summary>
        /// <value>The i3 d of the article unit.</value>
        public virtual int? ArticleUnitI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article unit factor.
        /// </summary>
        /// <value>The article unit factor.</value>
        public virtual int? WorkUnitFactor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is counter article.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is counter article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool? IsCounterArticle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article wareincomecheck (incoming goods inspection).
        /// </summary>
        /// <value>The article wareincome check check.</value>
        public virtual string WareIncomeCheck
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the i3 d of the product family.
        /// </summary>
        /// <value>The i3 d of the product family.</value>
        public virtual int? ProductFamilyI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the product line
        /// </summary>
        /// <value>The product line.</value>
        public virtual string ProductLine
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the country in which the article originated from.
        /// </summary>
        /// <value>The country.</value>
        public virtual Country Country
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible on web.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is visible on web; otherwise, <c>false</c>.
        /// </value>
        public virtual bool VisibleOnWeb
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a contract article.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a contract article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsContractArticle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether no early payment discount is allowed.
        /// </summary>
        /// <value>
        /// <c>true</c> if no early payment discount is allowed; otherwise, <c>false</c>.
        /// </value>
        public virtual bool? NoEarlyPaymentDiscountAllowed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance needs barcodes.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance needs barcodes; otherwise, <c>false</c>.
        /// </value>
        public virtual bool NeedsBarcodes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is accountable to stock.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is accountable to stock; otherwise, <c>false</c>.
        /// </value>
        public virtual bool ChangeStock
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is reverse charge.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is reverse charge; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsReversecharge
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deliverable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is deliverable; otherwise, <c>false</c>.
        /// </value>
        public virtual bool Deliverable
        {
            get;
            set;
        }
                
        /// <summary>
        /// Gets or sets a value indicating whether this instance is a carepack article.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a carepack article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsCarepackArticle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a work unit article.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is a work unit article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsWorkUnitArticle
        {
            get;
            set;
        }
                
        /// <summary>
        /// Gets or sets a value indicating whether this instance not discountable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance not discountable; otherwise, <c>false</c>.
        /// </value>
        public virtual bool NotDiscountable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [ek is VK].
        /// </summary>
        /// <value><c>true</c> if [ek is VK]; otherwise, <c>false</c>.</value>
        public virtual bool EkIsVk
        {
            get
            {
                // Alias for PurchasePriceEqualsSellPrice; both names read and write the same flag.
                return PurchasePriceEqualsSellPrice;
            }
            set
            {
                PurchasePriceEqualsSellPrice = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a rent article.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a rent article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsRentArticle
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Article" /> is divisible.
        /// </summary>
        /// <value><c>true</c> if divisible; otherwise, <c>false</c>.</value>
        public virtual bool Divisible
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Article" /> is blocked.
        /// </summary>
        /// <value><c>true</c> if blocked; otherwise, <c>false</c>.</value>
        public virtual bool Blocked
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [no price update].
        /// </summary>
        /// <value><c>true</c> if [no price update]; otherwise, <c>false</c>.</value>
        public virtual bool NoPriceUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the article end-of-life state is managed automatically.
        /// </summary>
        /// <value><c>true</c> if "end-of-life" is managed automatically; otherwise, <c>false</c>.</value>
        public virtual bool EndOfLifeAuto
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is PartList with fixed sell price.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is PartList with fixed sell price; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsPartListWithFixedSellPrice
        {
            get;
            set;
        }

        /// <summary>
        /// PartList value.
        /// </summary>
        public virtual bool Picking
        {
            get;
            set;
        }

        /// <summary>
        /// PartList value.
        /// </summary>
        public virtual bool Mounted
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a part list.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is a part list; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsPartList
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is service article.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is service article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsServiceArticle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a production article.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a production article; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsProductionArticle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has work items.
        /// </summary>
        public virtual bool HasWorkItems
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the currency factor.
        /// </summary>
        /// <value>The currency factor.</value>
        public virtual double CurrencyFactor
        {
            // A double, unlike the decimal prices, so multiplying a price by it needs an explicit
            // conversion.
            get;
            set;
        }

        public virtual bool IsSerialNumberPartList
        {
            get;
            set;
        }
    }
}
