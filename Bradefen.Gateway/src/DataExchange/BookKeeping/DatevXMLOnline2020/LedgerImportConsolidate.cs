/*
 * Holds the body of a ledger import: any number of payable and receivable ledger entries, plus
 * attributes that describe the consolidated booking as a whole. XmlSerializer maps the two arrays
 * to repeated child elements and the scalar fields to attributes on the consolidate element. The
 * delivery date is kept in two forms: a nullable DateTime for code, and a string property that
 * reaches the XML. Both of them read and write the same backing field.
 */
namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020 {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.datev.de/bedi/tps/ledger/v050")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LedgerImportConsolidate {
        private LedgerImportConsolidateAccountsPayableLedger[] accountsPayableLedgerField;

        private LedgerImportConsolidateAccountsReceivableLedger[] accountsReceivableLedgerField;

        private decimal consolidatedAmountField;

        private System.DateTime consolidatedDateField;

        private string consolidatedInvoiceIdField;

        private string consolidatedCurrencyCodeField;
        
        private System.Nullable<System.DateTime> consolidatedDeliveryDateField;

        private string consolidatedOrderIdField;
        
        /// <summary>
        /// Each item becomes its own accountsPayableLedger element directly under consolidate, with
        /// no wrapping element, and a null or empty array writes none. Following declaration order,
        /// all payable items come before the receivable ones.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("accountsPayableLedger")]
        public LedgerImportConsolidateAccountsPayableLedger[] accountsPayableLedger {
            get {
                return this.accountsPayableLedgerField;
            }
            set {
                this.accountsPayableLedgerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("accountsReceivableLedger")]
        public LedgerImportConsolidateAccountsReceivableLedger[] accountsReceivableLedger {
            get {
                return this.accountsReceivableLedgerField;
            }
            set {
                this.accountsReceivableLedgerField = value;
            }
        }
        
        /// <summary>
        /// Being a decimal, this attribute is always written, so an unset amount appears as 0
        /// rather than being left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal consolidatedAmount {
            get {
                return this.consolidatedAmountField;
            }
            set {
                this.consolidatedAmountField = value;
            }
        }
        
        /// <summary>
        /// DataType date writes only the date part, so any time of day set here is dropped, and an
        /// unset value is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime consolidatedDate {
            get {
                return this.consolidatedDateField;
            }
            set {
                this.consolidatedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consolidatedInvoiceId {
            get {
                return this.consolidatedInvoiceIdField;
            }
            set {
                this.consolidatedInvoiceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consolidatedCurrencyCode {
            get {
                return this.consolidatedCurrencyCodeField;
            }
            set {
                this.consolidatedCurrencyCodeField = value;
            }
        }
        
        /// <summary>
        /// Not serialized itself; it is written through ConsolidatedDeliveryDateAsString, because
        /// XmlSerializer cannot write a nullable value as an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? consolidatedDeliveryDate {
            get {
                return this.consolidatedDeliveryDateField;
            }
            set {
                this.consolidatedDeliveryDateField = value;
            }
        }
        
        /// <summary>
        /// The consolidatedDeliveryDate attribute, date part only, e.g. 2020-03-15; left out when
        /// the date is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("consolidatedDeliveryDate")]
        public string ConsolidatedDeliveryDateAsString {
            get {
                return this.consolidatedDeliveryDateField.HasValue ? this.consolidatedDeliveryDateField.Value.ToString("yyyy-MM-dd") : null;
            }
            set {
                // On reading, an absent or empty attribute gives null. Any other text goes through
                // DateTime.Parse with the current culture, so text it cannot parse throws a
                // FormatException and stops deserialization.
                this.consolidatedDeliveryDateField = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.DateTime.Parse(value);
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consolidatedOrderId {
            get {
                return this.consolidatedOrderIdField;
            }
            set {
                this.consolidatedOrderIdField = value;
            }
        }
    }
}
