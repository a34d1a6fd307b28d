/*
 * Bundles what is needed to dun one customer: the customer, the invoices and credit vouchers to
 * include, the address and contact person keys, how the dunning is sent, and the email subject,
 * body and attachment choice.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Bradefen.Data.WebServices.Mail;
    using global::Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

    [DataContract]
    public class DunningRunForCustomerDTO
    {
        [DataMember]
        public DunningCustomerDTO Customer { get; set; }

        [DataMember]
        public List<InvoiceDunningDTO> Invoices { get; set; }

        [DataMember]
        public List<CreditVoucherDunningDTO> CreditVouchers { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public int ContactPersonI3D { get; set; }

        [DataMember]
        public DunningSendType SendType { get; set; }

        [DataMember]
        public string MailSubject { get; set; }

        [DataMember]
        public MailBodyDTO MailBody { get; set; }

        [DataMember]
        public bool AddReceiptsToEmailAttachements { get; set; }

        /// <summary>
        /// Nullable, so a missing branch can be stated, unlike the int keys above, which read zero
        /// when unset.
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public DateTime? PrintDate { get; set; }
    }
}
