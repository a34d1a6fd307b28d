/*
 * Builds display texts for entity properties without resource lookups: each static property hands
 * its own name, via nameof, to Text, which splits the identifier into words. The result is
 * recomputed on every read and depends only on the name, so renaming a property changes its label,
 * and a new label needs just one more line of the same form.
 */
using System.Text.RegularExpressions;

namespace Bradefen.Data.Entities.Localization
{
    /// <summary>
    /// Display names of the entity properties ([Display(ResourceType = typeof(Generic), Name = ...)]).
    /// The name is shown as its words: "PreparationDate" reads "Preparation Date".
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// Text is called on each get and nothing is cached; "ArticleExt" yields "Article Ext".
        /// </summary>
        public static string ArticleExt => Text(nameof(ArticleExt));
        public static string Begin => Text(nameof(Begin));
        public static string ControllingText => Text(nameof(ControllingText));
        public static string DeliveryAddress => Text(nameof(DeliveryAddress));
        public static string DeliveryContact => Text(nameof(DeliveryContact));
        public static string DeliveryCustomer => Text(nameof(DeliveryCustomer));
        public static string DeliveryCustomerExt => Text(nameof(DeliveryCustomerExt));
        public static string DeliveryDate => Text(nameof(DeliveryDate));
        public static string DeliveryInfo => Text(nameof(DeliveryInfo));
        public static string DeliveryReceiver => Text(nameof(DeliveryReceiver));
        public static string DirectDelivery => Text(nameof(DirectDelivery));
        /// <summary>
        /// Digits and runs of capitals stay joined: "EmployeeI3D" becomes "Employee I3D", since
        /// neither "I3" nor "3D" is a lower-then-upper pair.
        /// </summary>
        public static string EmployeeI3D => Text(nameof(EmployeeI3D));
        public static string End => Text(nameof(End));
        public static string EscalationDate => Text(nameof(EscalationDate));
        public static string HasCustomInvoiceReceiver => Text(nameof(HasCustomInvoiceReceiver));
        public static string InvoiceAddress => Text(nameof(InvoiceAddress));
        public static string InvoiceContact => Text(nameof(InvoiceContact));
        public static string InvoiceCustomerExt => Text(nameof(InvoiceCustomerExt));
        public static string InvoiceInfo => Text(nameof(InvoiceInfo));
        public static string InvoiceReceiver => Text(nameof(InvoiceReceiver));
        public static string IsDone => Text(nameof(IsDone));
        public static string LicenseeAddress => Text(nameof(LicenseeAddress));
        public static string LicenseeContact => Text(nameof(LicenseeContact));
        public static string LicenseeExt => Text(nameof(LicenseeExt));
        public static string LicenseeInfo => Text(nameof(LicenseeInfo));
        public static string LicenseeReceiver => Text(nameof(LicenseeReceiver));
        public static string OrderNumber => Text(nameof(OrderNumber));
        public static string PartialDelivery => Text(nameof(PartialDelivery));
        public static string PreparationDate => Text(nameof(PreparationDate));
        public static string ProjectNumber => Text(nameof(ProjectNumber));
        public static string PurchaseOrderInformation => Text(nameof(PurchaseOrderInformation));
        public static string ReminderDate => Text(nameof(ReminderDate));
        public static string SendDateOfProduct => Text(nameof(SendDateOfProduct));
        public static string Service => Text(nameof(Service));
        public static string ServiceOrderI3D => Text(nameof(ServiceOrderI3D));
        /// <summary>
        /// A single word such as "State" has no boundary and comes back unchanged.
        /// </summary>
        public static string State => Text(nameof(State));
        public static string TrackingNumber => Text(nameof(TrackingNumber));

        private static string Text(string name)
        {
            // Both lookarounds are zero-width, so each match is the empty position between an
            // ASCII lowercase and an ASCII uppercase letter, and a space is inserted there without
            // removing any characters. "PreparationDate" becomes "Preparation Date", while letters
            // outside a-z, such as umlauts, never start a split.
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
