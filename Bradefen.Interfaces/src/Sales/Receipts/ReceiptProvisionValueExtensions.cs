/*
 * Maps the three provision value kinds to German labels, returning an empty string for any other
 * value.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public static class ReceiptProvisionValueExtensions
    {
        public static string ToDisplayText(this ReceiptProvisionValue value)
        {
            switch (value)
            {
                case ReceiptProvisionValue.Auto:
                    return "Auto";
                case ReceiptProvisionValue.Earnings:
                    return "Deckungsbeitrag";
                case ReceiptProvisionValue.Sales:
                    return "Umsatz";
                // Undefined values, such as casts of unknown numbers, give empty text, not an
                // exception.
                default:
                    return string.Empty;
            }
        }
    }
}
