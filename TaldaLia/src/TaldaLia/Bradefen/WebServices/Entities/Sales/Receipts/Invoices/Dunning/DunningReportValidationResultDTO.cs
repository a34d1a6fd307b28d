/*
 * Tells a caller, as two independent flags, whether a valid dunning report exists for sending by
 * email and for printing.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DunningReportValidationResultDTO
    {
        [DataMember]
        public bool HasValidEmailReport { get; set; }

        [DataMember]
        public bool HasValidPrintReport { get; set; }
    }
}
