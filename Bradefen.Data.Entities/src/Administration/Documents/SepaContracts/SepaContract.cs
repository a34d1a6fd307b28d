/*
 * Holds one SEPA contract for a customer and a bank account: its state and any decline reason, the
 * Word document and an optional stored document id, the contact and an optional alternative email
 * contact, creation and change audit, test mode settings, and the texts for the main, accept,
 * creator-accept and decline mails.
 */
using System;
using Bradefen.Interfaces.Administration.Documents.SepaContracts;

namespace Bradefen.Data.Entities.Administration.Documents.SepaContracts
{
    public class SepaContract : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        /// <summary>
        /// Beyond the customer id, a SEPA contract also points at one bank account, which the order
        /// processing contract lacks.
        /// </summary>
        public virtual int BankAccountI3D { get; set; }
        public virtual SepaContractState State { get; set; }
        public virtual string DeclineReason { get; set; }
        public virtual byte[] WordDocument { get; set; }
        public virtual int? DocumentI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual int ContactI3D { get; set; }
        public virtual int? AlternativeEmailContactI3D { get; set; }
        public virtual int CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual int? ChangedBy { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual bool TestMode { get; set; }
        public virtual string TestModeMailAddress { get; set; }
        public virtual string MailSubject { get; set; }
        public virtual string MailBody { get; set; }
        public virtual string AcceptMailSubject { get; set; }
        public virtual string AcceptMailBody { get; set; }
        public virtual string CreatorAcceptMailSubject { get; set; }
        public virtual string CreatorAcceptMailBody { get; set; }
        public virtual string DeclinedMailSubject { get; set; }
        public virtual string DeclinedMailBody { get; set; }
        public virtual bool UseOwnTemplateText { get; set; }
    }
}
