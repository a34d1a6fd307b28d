/*
 * Repository for inventory work: writing delivery list entries and article logs, closing a
 * storage, and creating and reading inventory log entries. All methods but the two log ones take
 * an inventory id and a storage id and return nothing, so their effect is only in the data store
 * behind the repository; two of them also take a flag for a complete inventory.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    public interface IInventoryRepository : IBaseRepository
    {
        void WriteInventoryDeliveryListEntries(int inventoryI3D, int storageI3D);

        void CloseStorageUpdateBarcodeSetStatusToLostAtInventory(int inventoryI3D, int storageI3D, bool isCompleteInventory);

        void CloseStorageUpdateArticleStockFromNotScannedArticles(int inventoryI3D, int storageI3D, bool isCompleteInventory);

        void CloseStorageWriteNotScannedArticlesIntoInventoryBookingTable(int inventoryI3D, int storageI3D);

        void WriteArticleLogForStorageBooking(int currentEmployeeI3D, int inventoryI3D, int storageI3D);

        /// <summary>
        /// Returns the created log entry, so callers get it back without reloading it.
        /// </summary>
        IInventoryLog CreateInventoryLogEntry(int inventoryI3D, int employeeI3D, string notification);

        /// <summary>
        /// Returns every log entry for the given inventory id as a list.
        /// </summary>
        IList<IInventoryLog> GetInventoryLogs(int inventoryI3D);
    }
}
