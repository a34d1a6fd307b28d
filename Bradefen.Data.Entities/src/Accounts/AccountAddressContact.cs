using System;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Contact of an address
    /// </summary>
    public class AccountAddressContact : BaseEntity
    {
        /// <summary>
        /// Date on which the person had or will have a birthday
        /// </summary>
        public virtual DateTime? Birthday { get; set; }

        /// <summary>
        /// Date of creation
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// Date of change
        /// </summary>
        public virtual DateTime ChangedDate { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public virtual int AccountAddressI3D { get; set; }

        /// <summary>
        /// salutation
        /// </summary>
        public virtual int? SalutationI3D { get; set; }

        /// <summary>
        /// Department
        /// </summary>
        public virtual int? DepartmentI3D { get; set; }

        /// <summary>
        /// Employee who created the contact
        /// </summary>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// Employees who changed the contact
        /// </summary>
        public virtual int ChangedByI3D { get; set; }

        /// <summary>
        /// External contact data
        /// </summary>
        public virtual int? ExternalContactI3D { get; set; }

        /// <summary>
        /// Reference to another contact
        /// </summary>
        public virtual int? OldReferenceI3D { get; set; }

        /// <summary>
        /// Whether it is an absolute or relative reference to another contact 
        /// 0 = Absolute 
        /// 1 = Relative
        /// </summary>
        public virtual int? OldReferenceKind { get; set; }

        /// <summary>
        /// Whether the contact entry is active or for internal use
        /// </summary>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// If this is the default contact
        /// </summary>
        public virtual bool IsDefault { get; set; }

        /// <summary>
        /// If this email is to be used for mailing 1
        /// </summary>
        public virtual bool IsMailingAtEmail1Active { get; set; }

        /// <summary>
        /// If this email is to be used for mailing 2
        /// </summary>
        public virtual bool IsMailingAtEmail2Active { get; set; }

        /// <summary>
        /// Whether it is a person who has been appointed as a substitute
        /// </summary>
        public virtual bool DefaultSubstitute { get; set; }

        /// <summary>
        /// Whether it is a person who is available for tickets
        /// </summary>
        public virtual bool DefaultTicket { get; set; }

        /// <summary>
        /// Person's picture
        /// </summary>
        public virtual byte[] Picture { get; set; }

        /// <summary>
        /// Last name
        /// </summary>
        public virtual string Lastname { get; set; }

        /// <summary>
        /// First name
        /// </summary>
        public virtual string Firstname { get; set; }

        /// <summary>
        /// Job
        /// </summary>
        public virtual string Job { get; set; }

        /// <summary>
        /// Phone 1
        /// </summary>
        public virtual string Phone1 { get; set; }

        /// <summary>
        /// Phone 2 (Phone mobile)
        /// </summary>
        public virtual string Phone2 { get; set; }

        /// <summary>
        /// Telephone 3 (phone direct selection)
        /// </summary>
        public virtual string Phone3 { get; set; }

        /// <summary>
        /// A text field that can be filled out in the DataControl
        /// </summary>
        public virtual string VariableTextField02 { get; set; }

        /// <summary>
        /// Comment (obsolete)
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Department written as text
        /// </summary>
        public virtual string DepartmentText { get; set; }

        /// <summary>
        /// Version in which the contact was created
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Version in which the contact was changed
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Picture extension
        /// </summary>
        public virtual string PictureExtension { get; set; }

        /// <summary>
        /// A text field that can be filled out in the DataControl (API)
        /// </summary>
        public virtual string VariableTextField01 { get; set; }

        /// <summary>
        /// Phone 4
        /// </summary>
        public virtual string Phone4 { get; set; }

        /// <summary>
        /// Phone 5
        /// </summary>
        public virtual string Phone5 { get; set; }

        /// <summary>
        /// Fax number 1
        /// </summary>
        public virtual string Fax1 { get; set; }

        /// <summary>
        /// Fax number 2
        /// </summary>
        public virtual string Fax2 { get; set; }

        /// <summary>
        /// Email address 1
        /// </summary>
        public virtual string Email1 { get; set; }

        /// <summary>
        /// Email address 2
        /// </summary>
        public virtual string Email2 { get; set; }

        /// <summary>
        /// Whether this contact BCC of the email invoice should receive
        /// </summary>
        public virtual bool IsInvoiceMailCCReceiver { get; set; }

        /// <summary>
        /// Security Identifier (SID) of the contact in the site
        /// </summary>
        public virtual string SID { get; set; }

        /// <summary>
        /// SAMAccountName of the contact in the location
        /// </summary>
        public virtual string SAMAccountName { get; set; }

        /// <summary>
        /// SearchTag of the contact in the site
        /// </summary>
        public virtual string SearchTag { get; set; }
    }
}
