using System;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Interfaces.Warehousing.StockManagement;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Logistics.Warehousing;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Warehousing;
using Bradefen.Data.Entities.Warehousing;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    /// <summary>
    /// Stock entry of one article in one warehouse, holding quantities, the storage place and area,
    /// and purchase price data.
    /// </summary>
    public class SecondaryStockArticle : PersistedEntity, ISecondaryStockArticle
    {
        /// <summary>
        /// Backing field for StockInOrder; nothing in this class ever assigns it, so the value can
        /// only be filled from outside the class.
        /// </summary>
        private double stockinorder;

        /// <summary>
        /// Backing field for StockInDelivery; null means no value was loaded, which is different
        /// from a value of zero.
        /// </summary>
        private double? stockindelivery;

        /// <summary>
        ///   <para>Represents the primary key.</para>
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///    Represents the mandator that is related to the article.
        /// </summary>
        public virtual Mandator Mandator { get; set; }

        /// <summary>
        ///    Represents the warehouse that is related to the article.
        /// </summary>
        public virtual Stock SecondaryStock { get; set; }

        /// <summary>
        /// The interface setter casts to Stock, so passing any other IStock implementation throws
        /// InvalidCastException.
        /// </summary>
        IStock ISecondaryStockArticle.SecondaryStock
        {
            get => SecondaryStock;
            set => SecondaryStock = (Stock)value;
        }

        /// <summary>
        ///   <para>Represents the related article.</para>
        /// </summary>
        public virtual ArticleLight Article { get; set; }

        /// <summary>
        /// The interface setter casts to ArticleLight, so passing any other IArticleLight
        /// implementation throws InvalidCastException.
        /// </summary>
        IArticleLight ISecondaryStockArticle.Article
        {
            get => Article;
            set => Article = (ArticleLight)value;
        }

        /// <summary>
        ///   <para>Represents the available stock of the article in this warehouse.</para>
        /// </summary>
        public virtual double Stock { get; set; }

        /// <summary>
        ///   <para>Represents the real stock of the article in this warehouse.</para>
        /// </summary>
        public virtual double RealStock { get; set; }

        /// <summary>
        ///   <para>Represents the ordered article count of the article.</para>
        /// </summary>
        public virtual double ArticleInProcure { get; set; }

        /// <summary>
        ///   <para>Represents the minimum stock of the article in this warehouse.</para>
        /// </summary>
        public virtual double? MinimumStock { get; set; }

        /// <summary>
        ///   <para>Represents the intake quantity.</para>
        /// </summary>
        public virtual double Intake { get; set; }

        /// <summary>
        ///   <para>
        ///     Represents the key of the related storage location.
        ///   </para>
        /// </summary>
        public int? StorageLocationI3D { get; set; }
        /// <summary>
        /// Read only, with no setter, so callers cannot change the ordered quantity through this
        /// property.
        /// </summary>
        public virtual double StockInOrder => stockinorder;

        public virtual double? StockInDelivery => stockindelivery;

        public virtual double? StockInRepair { get; set; }

        public virtual StorageLocation StorageLocation { get; set; }

        /// <summary>
        /// The interface setter casts to StorageLocation, so passing any other IStoragePlace
        /// implementation throws InvalidCastException.
        /// </summary>
        IStoragePlace ISecondaryStockArticle.StorageLocation
        {
            get => StorageLocation;
            set => StorageLocation = (StorageLocation)value;
        }

        public virtual StorageArea StorageArea { get; set; }

        /// <summary>
        /// The interface setter casts to StorageArea, so passing any other IStorageArea
        /// implementation throws InvalidCastException.
        /// </summary>
        IStorageArea ISecondaryStockArticle.StorageArea
        {
            get => StorageArea;
            set => StorageArea = (StorageArea)value;
        }

        /// <summary>
        ///   <para>Determines whether the article has an own purchase price.</para>
        /// </summary>
        public virtual bool? OwnPurchasePrice { get; set; }

        /// <summary>
        ///   <para>Represents the purchase price of the article.</para>
        /// </summary>
        public virtual double? PurchasePrice { get; set; }

        /// <summary>
        ///   <para>Represents the creation date of this stock entry.</para>
        /// </summary>
        public virtual DateTime? CreatedAt { get; set; }

        /// <summary>
        ///   <para>Represents the creator of this stock.</para>
        /// </summary>
        public virtual EmployeeCompact CreatedFrom { get; set; }

        /// <summary>
        /// The interface setter casts to EmployeeCompact, so passing any other IEmployeePreview
        /// implementation throws InvalidCastException.
        /// </summary>
        IEmployeePreview ISecondaryStockArticle.CreatedFrom
        {
            get => CreatedFrom;
            set => CreatedFrom = (EmployeeCompact)value;
        }

        /// <summary>
        /// Each of the two raw values comes with a date and with the key and kind of the object it
        /// came from, and these belong together as a set.
        /// </summary>
        public virtual decimal RawEk1 { get; set; }

        public virtual DateTime? RawEk1Date { get; set; }

        public virtual decimal RawEk2 { get; set; }

        public virtual DateTime? RawEk2Date { get; set; }

        public virtual int? RawEk1ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric? RawEk1ObjectKind { get; set; }

        public virtual int? RawEk2ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric? RawEk2ObjectKind { get; set; }
    }
}
