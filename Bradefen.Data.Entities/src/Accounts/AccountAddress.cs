using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Address of an account
    /// </summary>
    public class AccountAddress : BaseEntity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AccountAddress()
        {
            // Only Contacts is initialised here. The non-nullable members keep their defaults
            // until a caller sets them. CreatedDate and ChangedDate are DateTime.MinValue.
            // AccountI3D, CountryI3D, LanguageI3D, CurrencyI3D, CreatedByI3D and ChangedByI3D are
            // 0. AddressKind is 0, which is none of the listed kinds 1 to 9 or 127. IsActive and
            // IsDefault start false, so a new address is neither active nor the default record
            // until set. As with Account, the Contacts setter is public and virtual. A replaced
            // list or null is not guarded against, and an overriding setter in a derived type runs
            // before that type's constructor body.
            Contacts = new List<AccountAddressContact>();
        }

        /// <summary>
        /// Date of creation
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// Date of change
        /// </summary>
        public virtual DateTime ChangedDate { get; set; }

        /// <summary>
        /// Account
        /// </summary>
        public virtual int AccountI3D { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public virtual int CountryI3D { get; set; }

        /// <summary>
        /// Language
        /// </summary>
        public virtual int LanguageI3D { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public virtual int CurrencyI3D { get; set; }

        /// <summary>
        /// Employee who created the address
        /// </summary>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// Employee who made the change
        /// </summary>
        public virtual int ChangedByI3D { get; set; }

        /// <summary>
        /// 1 = (Physical) address
        /// 2 = Branch office/branch
        /// 3 = Registered office
        /// 4 = Warehouse
        /// 5 = own distributor
        /// 6 = third-party distributor
        /// 7 = member
        /// 8 = broker
        /// 9 = Collection Agency
        /// 127 = Intern (not selectable in the DataControl user interface)
        /// </summary>
        public virtual int AddressKind { get; set; }

        /// <summary>
        /// Reference to another object of the same type
        /// </summary>
        public virtual int? OldReferenceI3D { get; set; }

        /// <summary>
        /// Whether it is an absolute or relative reference to another object of the same type 
        /// 0 = Absolute 
        /// 1 = Relative
        /// </summary>
        public virtual int? OldReferenceKind { get; set; }

        /// <summary>
        /// Whether the address entry is active or for internal use
        /// </summary>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// If this is the standard record
        /// </summary>
        public virtual bool IsDefault { get; set; }

        /// <summary>
        /// If the PO box should be active
        /// </summary>
        public virtual bool IsPostOfficeBoxActive { get; set; }

        /// <summary>
        /// If the account's name is to be printed in a receipt with the receipts connected to this address
        /// </summary>
        public virtual bool PrintName { get; set; }

        /// <summary>
        /// If the account's address contact is to be printed at the receipts connected to this address as the person to receive it
        /// </summary>
        public virtual bool PrintAddressContact { get; set; }

        /// <summary>
        /// If the department is to be printed with the receipts connected to this address 
        /// </summary>
        public virtual bool PrintDepartment { get; set; }

        /// <summary>
        /// If the department (first department in this address, other is separated by ; divided) with the receipts connected to this address printed
        /// </summary>
        public virtual bool PrintDepartmentAddressContact { get; set; }

        /// <summary>
        /// If an RMA number is required
        /// </summary>
        public virtual bool IsRMARequired { get; set; }

        /// <summary>
        /// Variable yes/no field for external applications (PIM API)
        /// </summary>
        public virtual bool? VariableBoolField01 { get; set; }

        /// <summary>
        /// street
        /// </summary>
        public virtual string Street { get; set; }

        /// <summary>
        /// Zip
        /// </summary>
        public virtual string Zip { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public virtual string City { get; set; }

        /// <summary>
        /// Post office box
        /// </summary>
        public virtual string PostOfficeBox { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Version in which the account was created
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Version in which the account was changed
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Department
        /// </summary>
        public virtual string Department { get; set; }

        /// <summary>
        /// state
        /// </summary>
        public virtual int? StateI3D { get; set; }

        /// <summary>
        /// Booking identification number for this address
        /// </summary>
        public virtual int? BookKeepingNumber { get; set; }

        /// <summary>
        /// Contacts
        /// </summary>
        public virtual IList<AccountAddressContact> Contacts { get; set; }
    }
}
