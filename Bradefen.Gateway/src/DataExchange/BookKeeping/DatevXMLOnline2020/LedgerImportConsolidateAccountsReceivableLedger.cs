/*
 * Holds one accounts-receivable line for XmlSerializer: each public read/write property becomes a
 * child element, and plain strings and nullable numbers pass straight through their fields. Dates,
 * tax, the exchange rate and discount percentages are kept as text in *AsString properties behind
 * XmlIgnore'd typed wrappers. A typed setter formats into its string and the matching getter
 * parses that string back, so values reach the XML in a fixed text form and return with the date
 * or scale the text carries. The non-nullable wrappers throw on read until their string holds a
 * value, set either through the wrapper or by deserialization.
 */
namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020 {
    using System;
    using System.Xml.Serialization;
    using System.Globalization;
    
    
    /// <summary>
    /// Mirrors the payable line with customer names in place of supplier names. It has no XmlType
    /// attribute, so it takes the namespace of the element that holds it.
    /// </summary>
    public class LedgerImportConsolidateAccountsReceivableLedger {
        private System.DateTime dateField;
        
        private decimal amountField;
        
        private System.Nullable<decimal> discountAmountField;
        
        private System.Nullable<int> accountNoField;
        
        private System.Nullable<short> buCodeField;
        
        private System.Nullable<decimal> costAmountField;
        
        private string costCategoryIdField;
        
        private string costCategoryId2Field;
        
        private System.Nullable<decimal> taxField;
        
        private string informationField;
        
        private string currencyCodeField;
        
        private string invoiceIdField;
        
        private string bookingTextField;
        
        private string partyIdField;
        
        private System.Nullable<System.DateTime> paidAtField;
        
        private string internalInvoiceIdField;
        
        private string vatIdField;
        
        private string bankCodeField;
        
        private string bankAccountField;
        
        private string bankCountryField;
        
        private string ibanField;
        
        private string swiftCodeField;
        
        private string accountNameField;
        
        private System.Nullable<short> paymentConditionsIdField;
        
        private System.Nullable<decimal> discountPercentageField;
        
        private System.Nullable<System.DateTime> discountPaymentDateField;
        
        private System.Nullable<decimal> discountAmount2Field;
        
        private System.Nullable<decimal> discountPercentage2Field;
        
        private System.Nullable<System.DateTime> discountPaymentDate2Field;
        
        private System.Nullable<System.DateTime> dueDateField;
        
        private System.Nullable<int> bpAccountNoField;
        
        private System.Nullable<System.DateTime> deliveryDateField;
        
        private string orderIdField;
        
        private string supplierNameField;
        
        private string supplierCityField;


        /// <summary>
        /// Date part only; an unset date is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                // Kept with its time; the element carries only the day, so 2021-06-30 23:59
                // serializes as 2021-06-30.
                this.dateField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                // Written with the decimal's own scale, e.g. 250m as 250 and 250.00m as 250.00; no
                // rounding happens here.
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountAmount")]
        public System.Nullable<decimal> discountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                // Not reformatted, unlike discountPercentage; its scale passes through unchanged.
                this.discountAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="accountNo")]
        public System.Nullable<int> accountNo {
            get {
                return this.accountNoField;
            }
            set {
                // Any int is stored; there is no range check.
                this.accountNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="buCode")]
        public System.Nullable<short> buCode {
            get {
                return this.buCodeField;
            }
            set {
                // Only -32768 to 32767 fit in the short; nothing else is checked.
                this.buCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="costAmount")]
        public System.Nullable<decimal> costAmount {
            get {
                return this.costAmountField;
            }
            set {
                // Stored with whatever scale it is given.
                this.costAmountField = value;
            }
        }
        
        public string costCategoryId {
            get {
                return this.costCategoryIdField;
            }
            set {
                // Null writes no element; an empty string writes an empty costCategoryId element.
                this.costCategoryIdField = value;
            }
        }
        
        public string costCategoryId2 {
            get {
                return this.costCategoryId2Field;
            }
            set {
                // Independent of costCategoryId; either may be set alone.
                this.costCategoryId2Field = value;
            }
        }
        
        /// <summary>
        /// Same rule as the payable tax: two decimals with a period, e.g. 19 becomes "19.00". Null
        /// leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> tax {
            get {
                // Parses the stored text with en-US, so the value read back has two decimals: 16
                // set earlier returns 16.00.
                return string.IsNullOrEmpty(this.TaxAsString) ? (decimal?)null : decimal.Parse(this.TaxAsString, new CultureInfo("en-US", false));
            }
            set {
                // 5.5 becomes "5.50" and 7.456 becomes "7.46", so text set through here never has
                // more than two decimals.
                TaxAsString = value.HasValue ? value.Value.ToString("0.00", new CultureInfo("en-US", false)) : null;
            }
        }
        
        /// <summary>
        /// Assigning this string directly skips the two-place formatting, and tax will then parse
        /// whatever it holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="tax")]
        public string TaxAsString { get; set; }
        
        public string information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                // Stored as given with no check against any currency list.
                this.currencyCodeField = value;
            }
        }
        
        public string invoiceId {
            get {
                return this.invoiceIdField;
            }
            set {
                // Plain string; null leaves the invoiceId element out.
                this.invoiceIdField = value;
            }
        }
        
        public string bookingText {
            get {
                return this.bookingTextField;
            }
            set {
                this.bookingTextField = value;
            }
        }
        
        public string partyId {
            get {
                return this.partyIdField;
            }
            set {
                this.partyIdField = value;
            }
        }
        
        /// <summary>
        /// Reading throws while PaidAtAsString is null. Writing keeps only yyyy-MM-dd.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime paidAt {
            get {
                // After paidAt was set to 2021-06-30 18:00 this returns 2021-06-30 00:00 with Kind
                // Unspecified.
                return DateTime.Parse(this.PaidAtAsString);
            }
            set {
                PaidAtAsString = value.ToString("yyyy-MM-dd");
            }
        }
        
        /// <summary>
        /// Null keeps paidAt out of the XML, which is the state until paidAt or this string is
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="paidAt")]
        public string PaidAtAsString { get; set; }
        
        public string internalInvoiceId {
            get {
                return this.internalInvoiceIdField;
            }
            set {
                // Kept apart from invoiceId; neither is derived from the other.
                this.internalInvoiceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vatId")]
        public string vatId {
            get {
                return this.vatIdField;
            }
            set {
                // Stored verbatim with no format check.
                this.vatIdField = value;
            }
        }

        /// <summary>
        /// Reading throws if no rate was set. Writing uses six decimals, and values below 1 keep
        /// the leading zero: 0.85 becomes "0.850000".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal exchangeRate {
            get {
                // Returns the rounded six-place value: 0.85 reads back as 0.850000 and 1.23456789
                // as 1.234568.
                return Decimal.Parse(this.ExchangeRateAsString, new CultureInfo("en-US", false));
            }
            set {
                ExchangeRateAsString = value.ToString("0.000000", new CultureInfo("en-US", false));
            }
        }
        
        /// <summary>
        /// Setting this to null is the only way to remove the exchangeRate element once set, since
        /// the typed property is not nullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="exchangeRate")]
        public string ExchangeRateAsString { get; set; }
        
        public string bankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        public string bankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        public string bankCountry {
            get {
                return this.bankCountryField;
            }
            set {
                this.bankCountryField = value;
            }
        }
        
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                // Bank strings are independent; none is checked against or derived from another
                // here.
                this.ibanField = value;
            }
        }
        
        public string swiftCode {
            get {
                return this.swiftCodeField;
            }
            set {
                this.swiftCodeField = value;
            }
        }
        
        public string accountName {
            get {
                return this.accountNameField;
            }
            set {
                // Plain string, written only when not null.
                this.accountNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="paymentConditionsId")]
        public System.Nullable<short> paymentConditionsId {
            get {
                return this.paymentConditionsIdField;
            }
            set {
                // Held as a short, so values beyond 32767 cannot be stored.
                this.paymentConditionsIdField = value;
            }
        }
        
        /// <summary>
        /// Two-place en-US text, e.g. 3 becomes "3.00". Null leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> discountPercentage {
            get {
                // An empty element read from XML gives "" here and therefore null, the same as no
                // element at all.
                return string.IsNullOrEmpty(this.DiscountPercentageFieldAsString) ? (decimal?)null : decimal.Parse(this.DiscountPercentageFieldAsString, new CultureInfo("en-US", false));
            }
            set {
                // No range check is made: 120 becomes "120.00" and -2 becomes "-2.00".
                DiscountPercentageFieldAsString = value.HasValue ? value.GetValueOrDefault().ToString("0.00", new CultureInfo("en-US", false)) : null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountPercentage")]
        public string DiscountPercentageFieldAsString { get; set; }
        
        /// <summary>
        /// Null clears the string so no element is written. Reading parses with the current
        /// culture.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<DateTime> discountPaymentDate {
            get {
                // Returns midnight of the stored day; any time set earlier was dropped by the
                // setter.
                return string.IsNullOrEmpty(this.DiscountPaymentDateAsString) ? (DateTime?)null : DateTime.Parse(this.DiscountPaymentDateAsString);
            }
            set {
                // 2021-07-10 08:00 is stored as "2021-07-10"; null clears the string.
                DiscountPaymentDateAsString = value.HasValue ? value.GetValueOrDefault().ToString("yyyy-MM-dd") : null;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountPaymentDate")]
        public string DiscountPaymentDateAsString { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountAmount2")]
        public System.Nullable<decimal> discountAmount2 {
            get {
                return this.discountAmount2Field;
            }
            set {
                // Second discount amount with its own scale, independent of discountAmount.
                this.discountAmount2Field = value;
            }
        }
        
        /// <summary>
        /// Second discount tier, formatted like discountPercentage.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> discountPercentage2 {
            get {
                // Uses only the second string, so clearing the first tier leaves this one intact.
                return string.IsNullOrEmpty(this.DiscountPercentageFieldAsString2) ? (decimal?)null : decimal.Parse(this.DiscountPercentageFieldAsString2, new CultureInfo("en-US", false));
            }
            set {
                DiscountPercentageFieldAsString2 = value.HasValue ? value.GetValueOrDefault().ToString("0.00", new CultureInfo("en-US", false)) : null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountPercentage2")]
        public string DiscountPercentageFieldAsString2 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<DateTime> discountPaymentDate2 {
            get {
                // Null or an empty string gives null; otherwise midnight of the stored day.
                return string.IsNullOrEmpty(this.DiscountPaymentDate2AsString) ? (DateTime?)null : DateTime.Parse(this.DiscountPaymentDate2AsString);
            }
            set {
                DiscountPaymentDate2AsString = value.HasValue ? value.GetValueOrDefault().ToString("yyyy-MM-dd") : null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="discountPaymentDate2")]
        public string DiscountPaymentDate2AsString { get; set; }
        
        /// <summary>
        /// Not nullable: reading throws until DueDateAsString is set. Writing keeps the date part
        /// only.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime dueDate {
            get {
                // Throws ArgumentNullException while DueDateAsString is null and FormatException
                // for text DateTime.Parse cannot read.
                return DateTime.Parse(this.DueDateAsString);
            }
            set {
                // Each assignment replaces the text; to drop the element, set DueDateAsString to
                // null.
                DueDateAsString = value.ToString("yyyy-MM-dd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="dueDate")]
        public string DueDateAsString { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="bpAccountNo")]
        public System.Nullable<int> bpAccountNo {
            get {
                return this.bpAccountNoField;
            }
            set {
                // Stored as given with no range check.
                this.bpAccountNoField = value;
            }
        }
        
        /// <summary>
        /// Reading throws until DeliverDateAsString holds a date; that string is serialized as
        /// deliveryDate.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime deliveryDate {
            get {
                // Returns midnight of the stored day, with Kind Unspecified, whatever time was
                // assigned.
                return DateTime.Parse(this.DeliverDateAsString);
            }
            set {
                DeliverDateAsString = value.ToString("yyyy-MM-dd");
            }
        }
        
        /// <summary>
        /// Clearing the delivery date means setting this to null, because the typed deliveryDate
        /// cannot hold null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="deliveryDate")]
        public string DeliverDateAsString { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="orderId")]
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                // Plain string; null omits the orderId element.
                this.orderIdField = value;
            }
        }
        
        /// <summary>
        /// Stored in supplierNameField but serialized under the property name, so the element is
        /// customerName.
        /// </summary>
        public string customerName {
            get {
                // No supplierName property exists on this class, so the XML carries this value
                // only as customerName.
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <summary>
        /// Stored in supplierCityField and serialized as customerCity.
        /// </summary>
        public string customerCity {
            get {
                // Reads the same field the payable line exposes as supplierCity; null omits the
                // customerCity element.
                return this.supplierCityField;
            }
            set {
                this.supplierCityField = value;
            }
        }
    }
}
