/*
 * Gives the German caption for each receipt log entry kind, covering output channels such as
 * print, mail, fax and PDF export, admin and profiler access, and the steps of the cart check and
 * order workflow. Kinds without a case fall back to their enum name.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
  public static class ReceiptLogKindExtensions
  {
    public static string GetCaption(this ReceiptLogKind logKind)
    {
      switch (logKind)
      {
        case ReceiptLogKind.Print:
          return "Druck";

        case ReceiptLogKind.Mail:
          return "E-Mail";

        case ReceiptLogKind.Fax:
          return "Fax";

        case ReceiptLogKind.PDFExport:
          return "PDF-Export";

        case ReceiptLogKind.AdminMode:
          return "Admin-Modus";

        case ReceiptLogKind.ProfilerAccessTracking:
          return "Profiler";

        case ReceiptLogKind.ReceiptCart2_CartCreated:
          return "Warenkorb erstellt";

        case ReceiptLogKind.ReceiptCart2_ReadyCartForCheck:
          return "Warenkorb bereit zur Prüfung";

        case ReceiptLogKind.ReceiptCart2_CheckerApproveCart:
          return "Warenkorb von Prüfer freigegeben";

        case ReceiptLogKind.ReceiptCart2_CheckerDeclineCart:
          return "Warenkorb von Prüfer abgelehnt";

        // This caption and the one for ReceiptCart2_ImproveDeclinedByOrdererCart are identical, so
        // the caption alone doesn't tell which decline was improved.
        case ReceiptLogKind.ReceiptCart2_ImproveDeclinedByCheckerCart:
          return "Warenkorb verbessert";

        case ReceiptLogKind.ReceiptCart2_OrdererApproveCart:
          return "Warenkorb bestellt";

        case ReceiptLogKind.ReceiptCart2_OrdererDeclineCart:
          return "Warenkorb von Besteller abgelehnt";

        case ReceiptLogKind.ReceiptCart2_ImproveDeclinedByOrdererCart:
          return "Warenkorb verbessert";

        case ReceiptLogKind.MailCancelled:
          return "E-Mail abgebrochen";
      }

      // Reached for any kind the switch doesn't list; ToString() yields the member name, or the
      // number for an undefined value.
      return logKind.ToString();
    }
  }
}
