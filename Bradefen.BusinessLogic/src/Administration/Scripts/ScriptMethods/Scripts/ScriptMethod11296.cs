/*
 * Adds an IsInRma BIT column to dbo.Barcode and redefines the cvw_BarcodeDetails view to expose
 * it. The two statements are yielded in that order so that the column exists when the view is
 * compiled. The view starts from each barcode and attaches article, warehouse, supplier delivery,
 * order, delivery list, invoice and master data details through outer joins. A barcode with no
 * matching record therefore still appears, with NULLs in those columns.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Migration step 11296, in the same collection as 11295; its metadata are fixed constants.
    /// </summary>
    internal class ScriptMethod11296 : BaseScriptMethod
    {
        public override int ScriptNumber => 11296;
        public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Iterator; the column statement comes first because the view text selects B.IsInRma.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Uses the helper form that takes the schema first, with flag false and an extra
            // trailing text argument "0".
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Barcode", "IsInRma", "BIT", false, "0");
            yield return _alterCvwBarcodeDetails;
        }


        /// <summary>
        /// OUTER APPLY gathers every KalkPos row taken over from the barcode's supplier delivery
        /// item, together with its KalkKopf, and numbers those rows per barcode by KK.Nummer
        /// descending. The WHERE clause keeps row 1, so for calculation numbers 7 and 12, only 12
        /// supplies Kreditorcode and the invoice number and date. When nothing matches, the row
        /// number is NULL, COALESCE turns it into 1, and the barcode is kept. A NULL LagerI3D is
        /// joined as -1.
        /// </summary>
        private string _alterCvwBarcodeDetails = @"
ALTER VIEW [dbo].[cvw_BarcodeDetails] AS	
SELECT B.I3D,
       B.Barcode AS BarcodeName,
       B.Status AS State,
       B.SystemIdentNr AS SystemIdentifierNumber,
       B.ErstellDatum AS CreatedAt,
       B.Beschreibung AS Description,
	
       B.ArtikelI3D AS ArticleI3D,
       A.Artikelcode AS ArticleCode,
       A.Artikelbeschreibung AS ArticleDescription,
       A.Garantie1Art AS GarantieType,
       A.Garantie1Wert AS GarantieValue,
	
       W.I3D AS StorageI3D,
       W.Caption AS StorageName,
	
       KalkKopfDataForBarcode.Kreditorcode AS Kreditorcode,
	
       SDLH.Number AS SupplierDeliveryListNumber,
       SDLH.I3D AS SupplierDeliveryListI3D,
       B.BestPosI3D AS SupplierDeliveryListItemI3D,
       SDLH.AddressName AS SupplierDeliveryListName,
       SDLH.NetPriceComplete AS SupplierNetPriceComplete,
       SDLH.TaxPriceComplete AS SupplierTaxPriceComplete,
       SDLH.Date AS SupplierDeliveryListDate,
	
       SDLH.SupplierReceiptNumber AS SupplierDeliveryListReceiptNumber,
       SDLH.SupplierReceiptDate AS SupplierDeliveryListReceiptDate,
	
       KalkKopfDataForBarcode.RechnungsNr AS SupplierInvoiceReceiptNumber,
       KalkKopfDataForBarcode.RechnungsDatum AS SupplierInvoiceReceiptDate,
	
       B.Auftragsnummer AS  OrderNumber,
       O.I3D AS OrderI3D,
       B.AufPosI3D AS OrderItemI3D,
       O.CustomerI3D AS OrderCustomerI3D,
       O.CustomerName AS OrderCustomerName,
       O.NetPriceComplete AS OrderNetPriceComplete,
       O.TaxPriceComplete AS OrderTaxPriceComplete,
       O.Date AS OrderDate, 
	
       B.Lieferscheinnummer AS DeliveryListNumber,
       D.I3D AS DeliveryListI3D,
       B.LiefPosI3D AS DeliveryListItemI3D,
       D.CustomerI3D AS DeliveryListCustomerI3D,
       D.CustomerName AS DeliveryListCustomerName,
       D.NetPriceComplete AS DeliveryListNetPriceComplete,
       D.TaxPriceComplete AS DeliveryListTaxPriceComplete,
       D.Date AS DeliveryListDate,
	
       B.Rechnungsnummer AS InvoiceNumber,
       I.I3D AS InvoiceI3D,
       B.RechPosI3D AS InvoiceItemI3D,
       I.CustomerI3D AS InvoiceCustomerI3D,
       I.CustomerName AS InvoiceCustomerName,
       I.NetPriceComplete AS InvoiceNetPriceComplete,
       I.TaxPriceComplete AS InvoiceTaxPriceComplete,
       I.Date AS InvoiceDate,
	
       B.GeraeteKopfNummer AS MasterDataListNumber,
       MDL.I3D AS MasterDataListI3D,
       B.GeraetePosI3D as MasterDataListItemI3D,
       MDL.CustomerI3D AS MasterDataListCustomerI3D,
       MDL.Customer AS MasterDataListCustomerName,
       MDL.Date AS MasterDataListDate,

	   B.IsInRma AS IsInRma

FROM dbo.Barcode AS B
LEFT OUTER JOIN dbo.ARTIK AS A ON B.ArtikelI3D = A.I3D 
LEFT OUTER JOIN dbo.Warehouses AS W ON ISNULL(B.LagerI3D, -1) = W.I3D
LEFT OUTER JOIN cvw_DeliveryListHead AS D ON B.Lieferscheinnummer = D.Number
LEFT OUTER JOIN cvw_InvoiceHead AS I ON B.Rechnungsnummer = I.Number
LEFT OUTER JOIN cvw_OrderHead AS O ON B.Auftragsnummer = O.Number
LEFT OUTER JOIN SupplierDeliveryListItems SDLI ON SDLI.I3D = B.BestPosI3D
LEFT OUTER JOIN cvw_SupplierDeliveryListHead SDLH ON SDLH.I3D = SDLI.ReceiptI3D
OUTER APPLY (SELECT K.Kreditorcode, KK.RechnungsNr, KK.RechnungsDatum, KK.Nummer, ROW_NUMBER() OVER (PARTITION BY B.I3D ORDER BY KK.Nummer DESC) AS SupplierInvoiceRowNumber
    FROM KalkPos K
    INNER JOIN KalkKopf KK ON KK.I3D = K.KalkKopfI3D
	WHERE K.UebernommenAusI3D = SDLI.I3D) AS KalkKopfDataForBarcode
LEFT OUTER JOIN cvw_MasterDataList AS MDL ON B.GeraeteKopfNummer = MDL.I3D
WHERE COALESCE(KalkKopfDataForBarcode.SupplierInvoiceRowNumber,1) = 1";
    }
}
