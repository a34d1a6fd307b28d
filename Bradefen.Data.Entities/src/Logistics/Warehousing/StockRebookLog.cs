/*
 * Logs one rebooking of an article amount from one stock, area and place to another, with the old
 * and new purchase prices and the employee. Each concrete reference property is also exposed
 * through IStockRebookLog by an explicit interface member, which returns the property as it is and
 * casts the value on set.
 */
using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Data.Entities.Storage;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Logistics.Warehousing
{
    public class StockRebookLog : BaseEntity, IStockRebookLog
    {
        public virtual int ArticleI3D { get; set; }
        public virtual DateTime Date { get; set; }

        public virtual EmployeeCompact Employee { get; set; }
        /// <summary>
        /// The setter casts to EmployeeCompact, so assigning any other IEmployeePreview
        /// implementation throws InvalidCastException, while null passes through as null.
        /// </summary>
        IEmployeePreview IStockRebookLog.Employee { get => Employee; set => Employee = (EmployeeCompact)value; }

        public virtual Stock FromStore { get; set; }
        IStock IStockRebookLog.FromStore { get => FromStore; set => FromStore = (Stock)value; }

        public virtual Stock ToStore { get; set; }
        IStock IStockRebookLog.ToStore { get => ToStore; set => ToStore = (Stock)value; }
        public virtual double Amount { get; set; }
        public virtual double OldPurchasePrice { get; set; }
        public virtual double NewPurchasePrice { get; set; }

        /// <summary>
        /// The From and To sides each have their own stock, area and place, and each is set
        /// independently.
        /// </summary>
        public virtual StorageArea FromStoreArea { get; set; }
        IStorageArea IStockRebookLog.FromStoreArea { get => FromStoreArea; set => FromStoreArea = (StorageArea)value; }

        public virtual StoragePlace FromStorePlace { get; set; }
        IStoragePlace IStockRebookLog.FromStorePlace { get => FromStorePlace; set => FromStorePlace = (StoragePlace)value; }

        public virtual StorageArea ToStoreArea { get; set; }
        IStorageArea IStockRebookLog.ToStoreArea { get => ToStoreArea; set => ToStoreArea = (StorageArea)value; }

        public virtual StoragePlace ToStorePlace { get; set; }
        IStoragePlace IStockRebookLog.ToStorePlace { get => ToStorePlace; set => ToStorePlace = (StoragePlace)value; }
    }
}
