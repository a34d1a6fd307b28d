/*
 * Defines the base for bookkeeping exporters: each export operation (customers, suppliers, their
 * bookings and receipts) is a virtual method that yields null until a subclass overrides it, while
 * ExportTyp and the byte conversion must be supplied. PrepareStoreFile is the shared path for
 * writing a result. It checks the file object and target path, lets AlternativeFilename replace
 * the file name, asks the subclass's GetBytesFromFile for the content, and wraps bytes and final
 * path in a result. Exceptions on that path are logged and returned as an error result instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using NLog;

namespace Bradefen.Gateway.DataExchange.BookKeeping;

public abstract class BookKeepingFileExport : IBookKeepingExport, IDisposable
{
    /// <summary>
    /// Static, so one logger serves every derived exporter, and it is used only by
    /// PrepareStoreFile's catch block.
    /// </summary>
    private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Each concrete exporter declares which export format it produces.
    /// </summary>
    public abstract BookKeepingExportTypes ExportTyp { get; }

    /// <summary>
    /// Base default yields null, so callers must treat null as "this exporter does not support
    /// customer export".
    /// </summary>
    public virtual IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList,
        BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings,
        BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
        IList<IBookKeepingAddress> dataListWithoutRevenues = null)
    {
        return null;
    }

    public abstract void Dispose();

    public virtual object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList,
        BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
    {
        // The out parameter must be assigned even in the no-op default, so the fail list is null
        // rather than empty.
        failList = null;
        return null;
    }

    public virtual IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList,
        BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings,
        BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
        IList<IBookKeepingAddress> dataListWithoutRevenues = null)
    {
        return null;
    }

    public virtual object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList,
        BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
    {
        failList = null;
        return null;
    }

    /// <summary>
    /// Same null default as the other export methods; only exporters that override it produce
    /// receipt output.
    /// </summary>
    public virtual IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts,
        BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null,
        IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, bool roundAmountsForAbacus = false)
    {
        return null;
    }

    /// <summary>
    ///     Bereitet eine Datei zum speichern vor. Wandelt das Objekt in ein Byte-Array um, setzt den Dateinamen neu und bereitet
    ///     diese für den LocalAgent vor.
    /// </summary>
    /// <param name="file">Datei als Objekt. Kann je nach Exportart nur als Dokument oder direkt ein DatadiskFile sein. Objekttyp ist egal</param>
    /// <param name="filePath">Speicherort der Datei</param>
    /// <param name="configuration">Configuration, aus der das Übergabeverzeichnis gelesen wird</param>
    /// <returns></returns>
    public virtual Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration)
    {
        // The try also covers the subclass hooks AlternativeFilename and GetBytesFromFile, so
        // their exceptions end up as an error result too.
        try
        {
            // Both checks run before any subclass hook, so overrides never see a null file or a
            // blank path.
            if (file == null)
            {
                return Result<BookKeepingExportFileInfoDTO>.AsError("Es wurde keine zu exportierende Datei gefunden. Bitte aktualisieren Sie die Daten");
            }

            if (string.IsNullOrWhiteSpace(filePath))
            {
                return Result<BookKeepingExportFileInfoDTO>.AsError("Sie haben keinen Exportpfad hinterlegt.");
            }

            // Example: for "C:\exports\data.csv", an override returning "out.txt" gives
            // "C:\exports\out.txt"; a null or blank return leaves the path unchanged.
            var alternativeFilename = AlternativeFilename(Path.GetFileName(filePath));
            if (!string.IsNullOrWhiteSpace(alternativeFilename))
            {
                // The directory comes from the original path and is joined with a hard-coded
                // backslash, not Path.Combine.
                filePath = Path.GetDirectoryName(filePath) + "\\" + alternativeFilename;
            }

            // The subclass decides how the file object, whose type depends on the export, becomes
            // bytes.
            var bytes = GetBytesFromFile(file);
            return Result<BookKeepingExportFileInfoDTO>.AsSuccess(new BookKeepingExportFileInfoDTO(bytes, filePath));
        }
        catch (Exception ex)
        {
            _logger.Error(ex, ex.Message);
            return Result<BookKeepingExportFileInfoDTO>.FromException(ex);
        }
    }

    /// <summary>
    ///     Gibt einen vorgegebenen Dateinamen der Buchhaltungsschnittstelle zurück.
    ///     Kann in abgeleiteten Klassen überschrieben werden.
    /// </summary>
    /// <param name="fileName">Aktueller Dateiname</param>
    /// <returns>Neuer Dateiname oder <code>null</code>, falls der alte Dateiname genutzt werden soll</returns>
    public virtual string AlternativeFilename(string fileName)
    {
        return null;
    }

    /// <summary>
    /// The checks run in order and return on the first failure, so an address lacking both number
    /// and name reports only the number. A bookkeeping number of "0" counts as missing.
    /// </summary>
    protected virtual Result DoValidateAddressData(IBookKeepingAddress address, BookKeepingExportConfiguration configuration)
    {
        if (string.IsNullOrWhiteSpace(address.BookKeepingNumber) || address.BookKeepingNumber == "0")
        {
            return Result.AsError($"Adresse {address.AddressNumber} hat keine Buchhaltungsnummer.");
        }

        if (string.IsNullOrWhiteSpace(address.Name))
        {
            return Result.AsError($"Adresse {address.AddressNumber} hat keinen Namen.");
        }

        return Result.AsSuccess();
    }

    protected abstract byte[] GetBytesFromFile(object file);
}
