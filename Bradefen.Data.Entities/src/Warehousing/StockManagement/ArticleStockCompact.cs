/*
 * Holds one article's stock figures: booked and real stock, intake, an optional minimum, and
 * optional quantities in order, in delivery and in repair. It also keeps optional storage location
 * and place, and an optional own purchase price. SecondaryStockI3D may be null. CreatedAt is not
 * nullable and stays DateTime.MinValue until it is set.
 */
using System;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Warehousing.StockManagement;

public class ArticleStockCompact : BaseEntity, IArticleStockCompact
{
    public ArticleStockCompact() {}
    public virtual int? SecondaryStockI3D { get; set; }

    public virtual int ArticleI3D { get; set; }

    public virtual double Stock { get; set; }

    public virtual double RealStock { get; set; }

    public virtual double? MinimumStock { get; set; }

    public virtual double Intake { get; set; }

    public virtual double? StockInOrder { get; set; }

    public virtual double? StockInDelivery { get; set; }

    public virtual double? StockInRepair { get; set; }

    public virtual int? StorageLocationI3D { get; set; }

    public virtual int? StoragePlaceI3D { get; set; }

    public virtual bool? OwnPurchasePrice { get; set; }

    public virtual double? PurchasePrice { get; set; }
    
    public virtual DateTime CreatedAt { get; set; }
}
