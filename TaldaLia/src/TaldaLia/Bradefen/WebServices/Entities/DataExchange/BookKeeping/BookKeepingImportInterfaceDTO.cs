/*
 * Defines how an import file is read: its format, its column separator, how columns are
 * identified, and the decimal symbol and date format used for values.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingImportInterfaceDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public OposImportFileFormat FileFormat { get; set; }

        [DataMember]
        public OposImportColumnSeparator ColumnSeparator { get; set; }

        [DataMember]
        public string DecimalSymbol { get; set; }

        [DataMember]
        public OposImportColumnIdentification ColumnIdentification { get; set; }
        
        /// <summary>
        /// These two flags are independent booleans and both default to false.
        /// </summary>
        [DataMember]
        public bool WriteCreditVoucherAmountsInInvoicePayedField { get; set; }

        [DataMember]
        public bool NegativAmountsReduceInvoicePayedAmount { get; set; }

        [DataMember]
        public string DateFormat { get; set; }
    }
}
