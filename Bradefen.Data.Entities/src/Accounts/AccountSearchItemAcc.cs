/*
 * Holds one flat row of an account search: the account with its customer and supplier numbers,
 * classification, up to six advisers, one address and one address contact, plus bookkeeping, geo
 * and change data, exposed through IAccountSearchItem. Equality and hashing combine whatever
 * BaseEntity decides with five keys: account number, customer number, supplier number, address id
 * and address contact id. Rows for the same account that differ in address or contact therefore
 * compare unequal and hash apart, so one account can appear several times in a result set. Equals
 * and GetHashCode read the same five fields, which keeps equal rows on equal hashes as long as
 * BaseEntity's own Equals and GetHashCode agree.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Every property is virtual and settable, including the five equality keys; changing one of
    /// those keys while a row sits in a hash set or is a dictionary key leaves it in the wrong
    /// bucket, and it can no longer be found.
    /// </summary>
    public class AccountSearchItemAcc : BaseEntity, IAccountSearchItem
    {
        public virtual int RowNumber { get; set; }
        /// <summary>
        /// This is the enum from Bradefen.Interfaces.Accounts. The name is fully qualified because
        /// the AccountType entity in this namespace, used by AccountTypes below, would otherwise be
        /// the one picked.
        /// </summary>
        public virtual Bradefen.Interfaces.Accounts.AccountType AccountType { get; set; }
        /// <summary>
        /// AccountTypeCaptions holds plain strings, while AccountTypes holds AccountType entities
        /// from this namespace; no code in this class keeps the two lists in step.
        /// </summary>
        public virtual List<string> AccountTypeCaptions { get; set; }
        public virtual IList<AccountType> AccountTypes { get; set; }
        public virtual int AccountNumber { get; set; }
        public virtual int? CustomerNumber { get; set; }
        public virtual int? SupplierNumber { get; set; }
        public virtual int? ClassificationI3D { get; set; }
        public virtual string ClassificationCaption { get; set; }
        public virtual int? SalesControllingI3D { get; set; }
        public virtual string SalesControllingCaption { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsLocked { get; set; }
        public virtual string AccountMatchcode { get; set; }
        public virtual string AccountName { get; set; }
        public virtual string AccountPhone { get; set; }
        public virtual string AccountFax { get; set; }
        public virtual string AccountEMail { get; set; }
        public virtual string AccountWebsite { get; set; }
        /// <summary>
        /// Adviser1 to Adviser6 each come as a triple of nullable id, full name and e-mail.
        /// </summary>
        public virtual int? Adviser1I3D { get; set; }
        public virtual string Adviser1FullName { get; set; }
        public virtual string Adviser1EMail { get; set; }
        public virtual int? Adviser2I3D { get; set; }
        public virtual string Adviser2FullName { get; set; }
        public virtual string Adviser2EMail { get; set; }
        public virtual int? Adviser3I3D { get; set; }
        public virtual string Adviser3FullName { get; set; }
        public virtual string Adviser3EMail { get; set; }
        public virtual int? Adviser4I3D { get; set; }
        public virtual string Adviser4FullName { get; set; }
        public virtual string Adviser4EMail { get; set; }
        public virtual int? Adviser5I3D { get; set; }
        public virtual string Adviser5FullName { get; set; }
        public virtual string Adviser5EMail { get; set; }
        public virtual int? Adviser6I3D { get; set; }
        public virtual string Adviser6FullName { get; set; }
        public virtual string Adviser6EMail { get; set; }
        public virtual bool IsAccountKind1 { get; set; }
        public virtual bool IsAccountKind2 { get; set; }
        public virtual bool IsAccountKind3 { get; set; }
        public virtual bool IsAccountKind4 { get; set; }
        public virtual bool IsAccountKind5 { get; set; }
        public virtual int? RootDirectoryI3D { get; set; }
        public virtual int? AccountOriginI3D { get; set; }
        public virtual string AccountOriginName { get; set; }
        public virtual int? AddressI3D { get; set; }
        public virtual int? AddressOldReferenceI3D { get; set; }
        /// <summary>
        /// Properties starting with Address describe one address of the account, and those starting
        /// with AddressContact describe one contact at that address; both ids are nullable, so a
        /// row can carry an account with neither.
        /// </summary>
        public virtual bool IsDefaultAddress { get; set; }
        public virtual string AddressDepartment { get; set; }
        public virtual string AddressStreet { get; set; }
        public virtual string AddressZip { get; set; }
        public virtual string AddressCity { get; set; }
        public virtual bool IsAddressPostboxActive { get; set; }
        public virtual string AddressPostbox { get; set; }
        public virtual bool PrintName { get; set; }
        public virtual bool PrintDepartmentAddressContact { get; set; }
        public virtual bool PrintDepartment { get; set; }
        public virtual bool PrintAddressContact { get; set; }
        public virtual int? AddressCountryI3D { get; set; }
        public virtual string AddressCountryName { get; set; }
        public virtual int? AddressContactI3D { get; set; }
        public virtual int? AddressContactOldReferenceI3D { get; set; }
        public virtual bool IsDefaultAddressContact { get; set; }
        public virtual int? AddressContactTitleI3D { get; set; }
        public virtual string AddressContactTitle { get; set; }
        public virtual string AddressContactLetterSalutation { get; set; }
        public virtual string AddressContactFirstname { get; set; }
        public virtual string AddressContactLastname { get; set; }
        public virtual string AddressContactDepartment { get; set; }
        public virtual string AddressContactEMail1 { get; set; }
        public virtual bool AddressContactMailing1 { get; set; }
        public virtual string AddressContactEMail2 { get; set; }
        public virtual bool AddressContactMailing2 { get; set; }
        public virtual string AddressContactPhone1 { get; set; }
        public virtual string AddressContactPhone2 { get; set; }
        public virtual string AddressContactPhone3 { get; set; }
        public virtual string AddressContactPhone4 { get; set; }
        public virtual string AddressContactPhone5 { get; set; }
        public virtual string AddressContactFax1 { get; set; }
        public virtual string AddressContactFax2 { get; set; }
        public virtual bool HasRemoteConnections { get; set; }
        public virtual int? SalesAreaI3D { get; set; }
        public virtual string SalesAreaCaption { get; set; }
        public virtual string FreeText01 { get; set; }
        public virtual Bradefen.Common.GeoInfo GeoInfo { get; set; }
        /// <summary>
        /// Nullable, so null is a state of its own, apart from every member of the enum.
        /// </summary>
        public virtual Bradefen.Interfaces.Administration.Documents.Dsgvo.OrderProcessingContractState? AccountOrderProcessingContractState { get; set; }
        public virtual DateTime? CustomerCreatedDate { get; set; }
        public virtual DateTime? CustomerChangedDate { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual int? CompanyGroupI3D { get; set; }
        public virtual string CompanyGroupName { get; set; }
        public virtual string BookKeepingNumber { get; set; }
        public virtual bool AddressIsActive { get; set; }
        public virtual bool AddressContactIsActive { get; set; }
        public virtual string OwnCustomerNumberSupplier { get; set; }
        public virtual string ItScopeSupplierNumber { get; set; }
        public virtual string EgisSupplierNumber { get; set; }
        /// <summary>
        /// Nullable bool, so null is a third state distinct from false.
        /// </summary>
        public virtual bool? DefaultTicket { get; set; }

        /// <summary>
        /// True only when base equality holds and all five key fields match; for the nullable keys,
        /// == treats two nulls as equal and null against a value as unequal. Example: account 1000,
        /// customer 5, same address, contacts 7 and 8 gives false. The override below calls this
        /// only after ruling out null and a different type.
        /// </summary>
        protected bool Equals(AccountSearchItemAcc other)
        {
            return base.Equals(other) && AccountNumber == other.AccountNumber && CustomerNumber == other.CustomerNumber && SupplierNumber == other.SupplierNumber && AddressI3D == other.AddressI3D && AddressContactI3D == other.AddressContactI3D;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Compares exact runtime types, so a subclass instance never equals a plain
            // AccountSearchItemAcc, which keeps equality symmetric in both directions.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((AccountSearchItemAcc) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing when the
            // project is built with overflow checking.
            unchecked
            {
                var hashCode = base.GetHashCode();
                // Each step multiplies the running hash by 397 and XORs in the next key; with a
                // base hash of 1 and account number 1000, this step gives 397 ^ 1000 = 613.
                hashCode = (hashCode * 397) ^ AccountNumber;
                // A nullable without a value hashes to 0, just as the value 0 does, so null and 0
                // collide here even though Equals tells them apart.
                hashCode = (hashCode * 397) ^ CustomerNumber.GetHashCode();
                hashCode = (hashCode * 397) ^ SupplierNumber.GetHashCode();
                hashCode = (hashCode * 397) ^ AddressI3D.GetHashCode();
                hashCode = (hashCode * 397) ^ AddressContactI3D.GetHashCode();
                return hashCode;
            }
        }
    }
}
