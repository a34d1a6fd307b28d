/*
 * Entry for one rebooking of an article between stocks, naming the employee and the date. Source
 * and target are each given on three levels: stock, storage area and storage place. Amount and
 * both purchase prices are double, holding the price before and after the move.
 */
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.Warehousing.StockManagement;
using System;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public interface IStockRebookLog
    {
        int ArticleI3D { get; set; }
        DateTime Date { get; set; }
        IEmployeePreview Employee { get; set; }
        IStock FromStore { get; set; }
        IStock ToStore { get; set; }
        double Amount { get; set; }
        double OldPurchasePrice { get; set; }
        double NewPurchasePrice { get; set; }
        IStorageArea FromStoreArea { get; set; }
        IStoragePlace FromStorePlace { get; set; }
        IStorageArea ToStoreArea { get; set; }
        IStoragePlace ToStorePlace { get; set; }
    }
}
