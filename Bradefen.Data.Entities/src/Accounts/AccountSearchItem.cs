/*
 * Holds one search result row that joins account, customer, supplier, address, contact, adviser
 * and sales data into flat properties, and implements IAccountSearchItem. Its identity is the
 * combination of AccountType, AddressI3D, AddressContactI3D and the inherited I3D, so one account
 * can appear as several distinct rows, one per type, address and contact combination. Equals and
 * GetHashCode use only these four values. Two rows with the same keys are therefore equal even
 * when their names, phones or captions differ, which matters wherever rows are collected into sets
 * or used as dictionary keys.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// I3D is not declared here, so the I3D used in equality and hashing is the one inherited from
    /// BaseEntity.
    /// </summary>
    public class AccountSearchItem : BaseEntity, IAccountSearchItem
    {
        /// <summary>
        /// This is the first of the four identity keys; GetHashCode casts it to int, so it must
        /// stay an enum or another int-convertible type.
        /// </summary>
        public virtual Bradefen.Interfaces.Accounts.AccountType AccountType { get; set; }
        /// <summary>
        /// No constructor assigns this list, so it stays null until a caller sets it; it plays no
        /// part in equality.
        /// </summary>
        public virtual List<string> AccountTypeCaptions { get; set; }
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
        /// <summary>
        /// This is the second identity key. Because it is nullable, two rows that both lack an
        /// address compare equal on this key, since lifted == treats null == null as true.
        /// </summary>
        public virtual int? AddressI3D { get; set; }
        public virtual int? AddressOldReferenceI3D { get; set; }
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
        /// <summary>
        /// This is the third identity key and follows the same null rule as AddressI3D; a row
        /// without a contact hashes this key as 0.
        /// </summary>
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
        public virtual bool? DefaultTicket { get; set; }

        /// <summary>
        /// This overload is only reached from Equals(object) after the null and type checks, so
        /// other is never null here. All four keys must match.
        /// </summary>
        protected bool Equals(AccountSearchItem other) {
            return AccountType == other.AccountType && AddressI3D == other.AddressI3D && AddressContactI3D == other.AddressContactI3D && I3D == other.I3D;
        }

        /// <summary>
        /// A null argument returns false, and the same reference returns true. The exact runtime
        /// types must also match, so an instance of a derived type never equals a plain
        /// AccountSearchItem with the same keys.
        /// </summary>
        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AccountSearchItem) obj);
        }

        /// <summary>
        /// The hash combines the same four keys used by Equals, so equal rows always produce equal
        /// hashes. For example, AccountType 2, AddressI3D 5, contact null and I3D 10 give 2, then
        /// 2*397^5 = 799, then 799*397^0 = 317203, then 317203*397^10 = 125929597.
        /// </summary>
        public override int GetHashCode() {
            // The multiplications can exceed int range on larger values, and unchecked makes them
            // wrap instead of throwing under checked compilation.
            unchecked {
                var hashCode = (int) AccountType;
                // A nullable int's GetHashCode returns 0 when it is empty, so a missing address
                // adds nothing to the hash beyond the multiplication.
                hashCode = (hashCode*397) ^ AddressI3D.GetHashCode();
                hashCode = (hashCode*397) ^ AddressContactI3D.GetHashCode();
                hashCode = (hashCode*397) ^ I3D.GetHashCode();
                return hashCode;
            }
        }
    }
}
