/*
 * Holds a reusable SEPA contract template with its Word document, name, creation and change audit,
 * and the subject and body texts for the main, accept, creator-accept and decline mails.
 */
using System;
using Bradefen.Interfaces.Administration.Documents.SepaContracts;

namespace Bradefen.Data.Entities.Administration.Documents.SepaContracts
{
    public class SepaContractTemplate : BaseEntity
    {
        public virtual byte[] WordDocument { get; set; }
        public virtual string Name { get; set; }
        public virtual int CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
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
        /// <summary>
        /// Same flag as on SepaContract; the template itself has no customer, bank account, state
        /// or test-mode fields.
        /// </summary>
        public virtual bool UseOwnTemplateText { get; set; }
    }
}
