/*
 * Bundles a dunning email subject and body for an adviser with the values used to fill it: the
 * logged-in user, the adviser and where the adviser came from, and the invoices and credit
 * vouchers concerned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    [DataContract]
    public class DunningAdviserEmailWithVariablesDTO
    {
        [DataMember]
        public string Subject {get; set;}
        [DataMember]
        public string Body {get; set;}
        [DataMember]
        public EmployeePreviewDTO LoggedInUser {get; set;}
        [DataMember]
        public EmployeePreviewDTO Adviser {get; set;}
        [DataMember]
        public DunningAdviserOrigin AdviserOrigin {get; set;}
        /// <summary>
        /// Both lists have no initializer and arrive null when the sender omits them.
        /// </summary>
        [DataMember]
        public List<InvoiceDunningDTO> Invoices {get; set;}
        [DataMember]
        public List<CreditVoucherDunningDTO> CreditVouchers {get; set;}
    }
}
