/*
 * Declares barcode data access. It updates a barcode's numeric status with optional inventory and
 * warehouse ids, pages filtered searches by page and entries per page, and saves barcodes. It also
 * serves fixed serial number ranges and the last automatically generated serial number, each
 * wrapped in Result.
 */
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Lists;
using Bradefen.Interfaces.Repositories;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Interfaces.Repositories.Warehousing.Barcodes
{
    public interface IBarcodeRepository : IBaseRepository
    {
        /// <summary>
        /// Status is a plain int here, and passing null leaves the lost-in-inventory and warehouse
        /// ids unset.
        /// </summary>
        Result<int> UpdateBarcode(int barcodeI3D, int status, int? lostInInventoryI3D, int? warehouseI3D);

        IPagingList<IBarCode2> SearchBarCode2ThroughPaging(BarCode2Filter filter, int page, int entriesPerPage);

        Result<IBarCode2> SaveOrUpdateBarCode2(IBarCode2 barcode);

        //Fixed Serial Numbers
        Result<int?> GetNextAvailableSerialNumberArea(string fixedSerialNumber, uint amount, uint interval, uint startValue, uint padLeft);

        /// <summary>
        /// The unsigned parameters of the range call above keep negative counts, intervals and
        /// start values out at compile time.
        /// </summary>
        Result<string> GetLastAutomaticGeneratedSerialNumber();
    }
}
