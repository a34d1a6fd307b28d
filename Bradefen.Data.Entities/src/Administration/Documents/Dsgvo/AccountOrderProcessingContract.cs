/*
 * Holds one order processing contract for a customer: its state and any decline reason, the Word
 * document and an optional stored document id, the contact and an optional alternative email
 * contact, creation and change audit, test mode with its own mail address, and the subject and
 * body texts for the main, accept, creator-accept and decline mails.
 */
using System;
using Bradefen.Interfaces.Administration.Documents.Dsgvo;

namespace Bradefen.Data.Entities.Administration.Documents.Dsgvo
{
    public class AccountOrderProcessingContract : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        public virtual OrderProcessingContractState State { get; set; }
        public virtual string DeclineReason { get; set; }
        public virtual byte[] WordDocument { get; set; }
        public virtual int? DocumentI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual int ContactI3D { get; set; }
        public virtual int? AlternativeEmailContactI3D { get; set; }
        public virtual int CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// Change fields are nullable while the creation fields are not, so a contract that was
        /// never changed can hold null here.
        /// </summary>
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
        /// <summary>
        /// Kept apart from ContractNameForBradefenFiles, so the customer PDF can carry a different
        /// name.
        /// </summary>
        public virtual string ContractNameForCustomerPdf { get; set; }
        public virtual string ContractNameForBradefenFiles { get; set; }
    }
}
