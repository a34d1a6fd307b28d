/*
 * Keys for per-employee settings, numbered from 0 in declaration order with no explicit values:
 * AddressCursorPosition is 0 and WebReceiptAllowAcceptReceiptWithoutSignature is 28. Adding a
 * member anywhere but the end renumbers every member after it, so new keys belong at the end.
 */
namespace Bradefen.Interfaces.EmployeeArea
{
    public enum EmployeeUserSettingKind
	{
		AddressCursorPosition,
		PrintAsImage,
		PrintWithAdobeReader,
		UseAlternativePdfPrinter,
		PdfPrinterName,
		PdfGenerator,
		ExportsInPdfA3,
		FilterModuleListFavorites,
		PdfDirectory,
		SendHelpdeskEmailsWithDialog,
		HelpdeskForwardRemoveCurrentEditor,
		ModulesForStartup,
		PhoneConnectionType,
		IsIncomingCallDetailsDisabled,
		IsOutgoingCallDetailsDisabled,
		DisableShoppingCart,
		IncludeBreaksInTimerSummary,
		ExtractAttachementsFromEmails,
		LoadOwnTickets,
		TimerBillingEndTimeFilterDefaultValue,
		ShowFilePreviews,
		WebReceiptAllowChangeQuantity,
		WebReceiptAllowChangeReceiptItemArticlePositionKind,
		WebReceiptAllowAcceptReceipt,
		WebReceiptShareDocument,
		ThemeName,
		ZenvirixWebServiceUsername,
		ZenvirixWebServicePassword,
		WebReceiptAllowAcceptReceiptWithoutSignature
	}
}
