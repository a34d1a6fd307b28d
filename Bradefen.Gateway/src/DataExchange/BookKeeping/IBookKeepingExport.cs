/*
 * Declares what each product-specific bookkeeping export offers. Address lists come back as a
 * generator result that carries the file plus a per-address failure map, while booking lists
 * return an untyped file object and report failures through an out list. PrepareStoreFile then
 * takes such an object together with a path and the configuration.
 */
using System.Collections.Generic;
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;

namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// A bookkeeping export (one per product): the customer, supplier and booking data in the product's file layout,
/// and the file it is stored in. These are the members every export of this folder has.
/// </summary>
public interface IBookKeepingExport
{
    BookKeepingExportTypes ExportTyp { get; }

    /// <summary>
    /// Only the list, configuration and user settings are required; the custom interface values and
    /// the list without revenues default to null, so implementations must accept null for them.
    /// </summary>
    IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList,
        BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings,
        BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
        IList<IBookKeepingAddress> dataListWithoutRevenues = null);

    /// <summary>
    /// The return type is object, so callers must know the concrete file type of the export.
    /// </summary>
    object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList);

    IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList,
        BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings,
        BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
        IList<IBookKeepingAddress> dataListWithoutRevenues = null);

    object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList);

    Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration);

    string AlternativeFilename(string fileName);
}
