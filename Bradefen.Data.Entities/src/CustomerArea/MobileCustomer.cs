/*
 * Customer entity with its addresses, advisers, contact channels, customer kind flags, tax and
 * bank data, and one nullable id per kind of document directory. It also holds info texts per
 * receipt type and creation and change metadata. AssetDate and AssetUser keep no state of their
 * own: they read and write CreatedDate and CreatedByI3D, so each pair of names refers to the same
 * value.
 */
#region USING DIRECTIVES
using System;
using System.Xml.Serialization;
#endregion

namespace Bradefen.Data.Entities.CustomerArea
{
    public class MobileCustomer : BaseEntity
    {
        #region Properties
        public virtual int State { get; set; }
        /// <summary>
        /// Each address carries its own contact array. This array is null until assigned.
        /// </summary>
        public virtual MobileAddress[] Address { get; set; }
        public virtual int Adviser1 { get; set; }
        public virtual int Adviser2 { get; set; }
        public virtual int Adviser3 { get; set; }
        public virtual int Adviser4 { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Matchcode { get; set; }
        public virtual string Telefax { get; set; }
        public virtual string Email { get; set; }
        public virtual string Domain { get; set; }
        public virtual string Website { get; set; }
        public virtual bool CustomerKind1 { get; set; }
        public virtual bool CustomerKind2 { get; set; }
        public virtual bool CustomerKind3 { get; set; }
        public virtual bool CustomerKind4 { get; set; }
        public virtual bool TelefaxList { get; set; }
        public virtual bool MailingList { get; set; }
        public virtual bool Creditor { get; set; }
        public virtual int VATCode { get; set; }
        public virtual string BookKeepingNumber { get; set; }
        public virtual bool Locked { get; set; }
        public virtual string SalesTaxIdentificationNumber { get; set; }
        public virtual string TaxNumber { get; set; }
        public virtual string Bank { get; set; }
        public virtual string BankCode { get; set; }
        public virtual string AccountNumber { get; set; }
        public virtual decimal Discount { get; set; }
        public virtual DateTime? TermsAndConditionsReceiveDate { get; set; }
        public virtual int TermsAndConditionsReceiveUser { get; set; }

        /// <summary>
        /// Reading wraps CreatedDate, so it never returns null. Setting null stores new DateTime(),
        /// which is DateTime.MinValue, so a null written here reads back as that minimum date.
        /// </summary>
        public virtual DateTime? AssetDate { get { return CreatedDate; } set { CreatedDate = value ?? new DateTime(); } }
        /// <summary>
        /// Alias of CreatedByI3D: a value set through either name is what the other returns.
        /// </summary>
        public virtual int AssetUser { get { return CreatedByI3D; } set { CreatedByI3D = value; } }
        public virtual int Type { get; set; }
        /// <summary>
        /// This and the following directory ids are nullable, so a customer may have no directory
        /// of a given kind.
        /// </summary>
        public virtual int? RootDirI3D { get; set; }

        public virtual int? PurchaseOrderDirI3D { get; set; }

        public virtual int? ServiceDirI3D { get; set; }

        public virtual int? DeliveryListDirI3D { get; set; }

        public virtual int? HelpdeskDirI3D { get; set; }

        public virtual int? DeviceDirI3D { get; set; }

        public virtual int? OrderDirI3D { get; set; }

        public virtual int? InvoiceDirI3D { get; set; }

        public virtual int? ProjectDirI3D { get; set; }

        public virtual int? ActivityDirI3D { get; set; }

        public virtual int? ContractDirI3D { get; set; }

        public virtual int? OfferDirI3D { get; set; }

        public virtual int? MailDirI3D { get; set; }

        public virtual int? CreditVoucherDirI3D { get; set; }

        public virtual int? PickupListDirI3D { get; set; }

        public virtual string AccountingNumber { get; set; }
        public virtual string Comment { get; set; }
        public virtual string InfoOffer { get; set; }
        public virtual string InfoOrder { get; set; }
        public virtual string InfoDeliveryList { get; set; }
        public virtual string InfoPickupList { get; set; }
        public virtual string InfoInvoice { get; set; }
        public virtual string InfoHelpdesk { get; set; }
        public virtual string InfoCreditVoucher { get; set; }
        public virtual int CreatedByI3D { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date, or a null assigned through AssetDate, shows here as
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual int ChangedByI3D { get; set; }
        /// <summary>
        /// Non-nullable here, unlike ChangedDate on MobileAddress, so an unset value is
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }

        #endregion
    }
}
