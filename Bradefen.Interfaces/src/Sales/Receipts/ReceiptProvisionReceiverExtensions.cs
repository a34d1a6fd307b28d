/*
 * Turns a provision receiver into German display text, inserting the adviser labels the caller
 * passes in. ToDisplayTextWithEmployee builds on ToDisplayText: it shows the employee name for a
 * fixed employee and otherwise prefixes the base text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public static class ReceiptProvisionReceiverExtensions
    {
        /// <summary>
        /// Customer advisers 1 to 6 and receipt advisers 1 and 2 use the matching argument, so
        /// ReceiptAdviser1 reuses adviser1ShortSign; string concatenation treats a null argument as
        /// empty, giving just the prefix.
        /// </summary>
        public static string ToDisplayText(this ReceiptProvisionReceiver self, string adviser1ShortSign, string adviser2ShortSign, string adviser3Text, string adviser4Text, string adviser5Text, string adviser6Text)
        {
            switch (self)
            {
                case ReceiptProvisionReceiver.FixedEmployee:
                    return "Fester Mitarbeiter";
                case ReceiptProvisionReceiver.CustomerAdviser1:
                    return "Kunde " + adviser1ShortSign;
                case ReceiptProvisionReceiver.CustomerAdviser2:
                    return "Kunde " + adviser2ShortSign;
                case ReceiptProvisionReceiver.CustomerAdviser3:
                    return "Kunde " + adviser3Text;
                case ReceiptProvisionReceiver.CustomerAdviser4:
                    return "Kunde " + adviser4Text;
                case ReceiptProvisionReceiver.CustomerAdviser5:
                    return "Kunde " + adviser5Text;
                case ReceiptProvisionReceiver.CustomerAdviser6:
                    return "Kunde " + adviser6Text;
                case ReceiptProvisionReceiver.ReceiptEditor:
                    return "Beleg Bearbeiter";
                case ReceiptProvisionReceiver.ReceiptAdviser1:
                    return "Beleg " + adviser1ShortSign;
                case ReceiptProvisionReceiver.ReceiptAdviser2:
                    return "Beleg " + adviser2ShortSign;
                // Any other value, including an undefined enum number, yields an empty string
                // rather than an exception.
                default:
                    return string.Empty;
            }
        }

        public static string ToDisplayTextWithEmployee(this ReceiptProvisionReceiver self, string adviser1ShortSign, string adviser2ShortSign, string adviser3Text, string adviser4Text, string adviser5Text, string adviser6Text, string employeeName)
        {
            if (self == ReceiptProvisionReceiver.FixedEmployee)
            {
                return employeeName;
            }

            // An unmapped receiver gives the bare prefix here, because the base text is empty; the
            // fixed employee never reaches this line.
            return "Mitarbeiter: " + ToDisplayText(self, adviser1ShortSign, adviser2ShortSign, adviser3Text, adviser4Text, adviser5Text, adviser6Text);
        }
    }
}
