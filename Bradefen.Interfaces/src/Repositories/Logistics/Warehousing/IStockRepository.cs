/*
 * Warehouse repository: synchronizes warehouse tables, loads and saves warehouses, and reads or
 * writes stock rebook logs, with only the log write returning a Result.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Logistics.Warehousing;

namespace Bradefen.Interfaces.Repositories.Logistics.Warehousing
{
    public interface IStockRepository : IBaseRepository
    {
        void SynchronizeWarehouseTables();
        IList<IStock> LoadWarehouses(StockFilter filter);
        void SaveWarehouse(IStock warehouse);
        IList<IStockRebookLog> GetStockRebookLogs(StockRebookLogFilter filter);
        Result WriteStockRebookLog(IStockRebookLog rebookLog);
    }
}
