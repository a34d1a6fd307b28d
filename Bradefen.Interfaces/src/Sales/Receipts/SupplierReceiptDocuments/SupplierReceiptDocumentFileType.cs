namespace Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments
{
	public enum SupplierReceiptDocumentFileType
	{
		/// <summary>
		/// Unknown is 0, so an unset value reads as Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Electronic Mail Format https://de.wikipedia.org/wiki/Electronic_Mail_Format
		/// </summary>
		EML,
		/// <summary>
		/// MSG Outlook Format https://de.wikipedia.org/wiki/MSG_(Dateiformat)
		/// </summary>
		MSG,
		PDF
	}
}
