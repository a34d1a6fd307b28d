/*
 * Holds a reusable order processing contract template: the Word document, name, creation and
 * change audit, and the subject and body texts for the main, accept, creator-accept and decline
 * mails.
 */
using System;
using Bradefen.Interfaces.Administration.Documents.Dsgvo;

namespace Bradefen.Data.Entities.Administration.Documents.Dsgvo
{
    /// <summary>
    /// Unlike AccountOrderProcessingContract, the template has no customer, state, contact or
    /// test-mode fields.
    /// </summary>
    public class OrderProcessingContractTemplate : BaseEntity
    {
        public virtual byte[] WordDocument { get; set; }
        public virtual string Name { get; set; }
        public virtual int CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, while CreatedBy and CreatedDate are required values.
        /// </summary>
        public virtual int? ChangedBy { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string MailSubject { get; set; }
        public virtual string MailBody { get; set; }
        public virtual string AcceptMailSubject { get; set; }
        public virtual string AcceptMailBody { get; set; }
        public virtual string CreatorAcceptMailSubject { get; set; }
        public virtual string CreatorAcceptMailBody { get; set; }
        public virtual string DeclinedMailSubject { get; set; }
        public virtual string DeclinedMailBody { get; set; }
        public virtual bool UseOwnTemplateText { get; set; }
        public virtual string ContractNameForCustomerPdf { get; set; }
        public virtual string ContractNameForBradefenFiles { get; set; }
    }
}
