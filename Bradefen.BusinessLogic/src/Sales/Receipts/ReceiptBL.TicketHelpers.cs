/*
 * Builds receipt text: the customer's matchcode, fetched synchronously through the session's
 * generic DAO, and a summary of the receipt items that are not hidden in the PDF. A private nested
 * class pairs an employee id and an edit flag with a helpdesk receipt item.
 */
#region Using Directives

using System;
using System.Linq;

#endregion

namespace Bradefen.BusinessLogic.Sales.Receipts;

public partial class ReceiptBL : BaseBL
{
    private string GetCustomerMatchcode(Bradefen.Interfaces.Sales.Receipts.IReceiptBase receipt)
    {
        if (receipt is Bradefen.Interfaces.Sales.Receipts.ICustomerReceiptBase customerReceiptBase)
        {
            // Non-customer receipts and a CustomerI3D of zero or less both give an empty string,
            // with no lookup.
            if (customerReceiptBase.CustomerI3D > 0)
            {
                Bradefen.Data.Entities.CustomerArea.CustomerCompact customer = this.Session.GetGenericDAO<Bradefen.Data.Entities.CustomerArea.CustomerCompact>().GetById(customerReceiptBase.CustomerI3D).GetAwaiter().GetResult();
                return customer.Matchcode ?? string.Empty;
            }
        }
        return string.Empty;
    }

    private string GetReceiptItemsSummary(Bradefen.Interfaces.Sales.Receipts.IReceiptBase receipt)
    {
        var prices = this._receiptPriceHelperBL.CalculateReceiptPrices(receipt);
        // Each item's four fields are joined with "\n", and the items with Environment.NewLine, so
        // two visible items give eight lines.
        return Bradefen.Core.Extensions.IListExtensions.JoinWithSeparator(
            receipt.GetReceiptItems()
                .Where(r => !r.IsHiddenInPdf)
                .Select(r => Bradefen.Core.Extensions.IListExtensions.JoinWithSeparator(new[]
                {
                    $"- Position: {r.Position}",
                    $"Artikel-Nr. {r.ArticleNumber}",
                    $"Bezeichnung: {r.DescriptionWithoutHTML.Trim()}",
                    $"Betrag brutto: {r.TotalPriceGross}"
                }, "\n")),
            Environment.NewLine);
    }

    private class EmployeeAndReceiptItem
    {
        public int EmployeeI3D { get; set; }

        public bool CanEditEmployee { get; set; }

        public Bradefen.Interfaces.Sales.Receipts.IReceiptItemWithHelpdesk ReceiptItem { get; set; }
    }
}
