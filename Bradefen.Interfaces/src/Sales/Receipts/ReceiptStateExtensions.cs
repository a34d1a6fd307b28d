/*
 * Translates a receipt state into a lowercase German word and throws for any value outside the
 * three known states.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
    public static class ReceiptStateExtensions
    {
        /// <summary>
        /// Retruns an receipt state string.
        /// </summary>
        public static string GetReceiptStateString(this ReceiptState state)
        {
            switch (state)
            {
                case ReceiptState.Active:
                    return "offen";
                case ReceiptState.Completed:
                    return "abgeschlossen";
                case ReceiptState.Canceled:
                    return "storniert";

                default:
                    // Unlike the other display helpers, an unknown state throws instead of
                    // returning empty text.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
