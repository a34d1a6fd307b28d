using System;

namespace Bradefen.Interfaces.Accounts
{
    /// <summary>
    /// Contact person for an address of an account
    /// </summary>
    public interface IAccountAddressContact : IBaseEntity, IChangeTrackingProperties
    {
        /// <summary>
        /// Gets or sets the date of birth.
        /// </summary>
        /// <value>The birthday.</value>
        DateTime? Birthday { get; set; }

        /// <summary>
        /// Gets or sets the account address I3D.
        /// </summary>
        /// <value>The account address I3D.</value>
        int AccountAddressI3D { get; set; }

        /// <summary>
        /// Gets or sets the salutation I3D.
        /// </summary>
        int? SalutationI3D { get; set; }

        /// <summary>
        /// Gets or sets the department I3D.
        /// </summary>
        /// <value>The department I3D.</value>
        int? DepartmentI3D { get; set; }

        /// <summary>
        /// Gets or sets the old reference I3D.
        /// </summary>
        /// <value>The old reference I3D.</value>
        int? OldReferenceI3D { get; set; }

        /// <summary>
        /// Gets or sets the kind of the old reference.
        /// </summary>
        /// <value>The kind of the old reference.</value>
        int? OldReferenceKind { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default.
        /// </summary>
        bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mailing at email1 active.
        /// </summary>
        bool IsMailingAtEmail1Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mailing at email2 active.
        /// </summary>
        bool IsMailingAtEmail2Active { get; set; }

        /// <summary>
        /// Gets or sets the default substitute.
        /// </summary>
        /// <value>The default substitute.</value>
        bool DefaultSubstitute { get; set; }

        /// <summary>
        /// Gets or sets the default ticket.
        /// </summary>
        /// <value>The default ticket.</value>
        bool DefaultTicket { get; set; }
        
        /// <summary>
        /// Gets or sets the picture.
        /// </summary>
        /// <value>The picture.</value>
        byte[] Picture { get; set; }

        /// <summary>
        /// Gets or sets the lastname.
        /// </summary>
        /// <value>The lastname.</value>
        string Lastname { get; set; }

        /// <summary>
        /// Gets or sets the firstname.
        /// </summary>
        /// <value>The firstname.</value>
        string Firstname { get; set; }

        /// <summary>
        /// Gets or sets the job.
        /// </summary>
        /// <value>The job.</value>
        string Job { get; set; }

        /// <summary>
        /// Gets or sets the phone1.
        /// </summary>
        /// <value>The phone1.</value>
        string Phone1 { get; set; }

        /// <summary>
        /// Gets or sets the phone2.
        /// </summary>
        /// <value>The phone2.</value>
        string Phone2 { get; set; }

        /// <summary>
        /// Gets or sets the phone3.
        /// </summary>
        /// <value>The phone3.</value>
        string Phone3 { get; set; }

        /// <summary>
        /// Gets or sets the variable text field02.
        /// </summary>
        /// <value>The variable text field02.</value>
        string VariableTextField02 { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        string Comment { get; set; }

        /// <summary>
        /// Gets or sets the department text.
        /// </summary>
        /// <value>The department text.</value>
        string DepartmentText { get; set; }

        /// <summary>
        /// Gets or sets the picture extension.
        /// </summary>
        /// <value>The picture extension.</value>
        string PictureExtension { get; set; }

        /// <summary>
        /// Gets or sets the variable text field01.
        /// </summary>
        /// <value>The variable text field01.</value>
        string VariableTextField01 { get; set; }

        /// <summary>
        /// Gets or sets the phone4.
        /// </summary>
        /// <value>The phone4.</value>
        string Phone4 { get; set; }

        /// <summary>
        /// Gets or sets the phone5.
        /// </summary>
        /// <value>The phone5.</value>
        string Phone5 { get; set; }

        /// <summary>
        /// Gets or sets the fax1.
        /// </summary>
        /// <value>The fax1.</value>
        string Fax1 { get; set; }

        /// <summary>
        /// Gets or sets the fax2.
        /// </summary>
        /// <value>The fax2.</value>
        string Fax2 { get; set; }

        /// <summary>
        /// Gets or sets the email1.
        /// </summary>
        /// <value>The email1.</value>
        string Email1 { get; set; }

        /// <summary>
        /// Gets or sets the email2.
        /// </summary>
        /// <value>The email2.</value>
        string Email2 { get; set; }

        /// <summary>
        /// Gets or sets whether the contact will be added to bcc:
        /// </summary>
        bool IsInvoiceMailCCReceiver { get; set; }

        /// <summary>
        /// Optional field to store SID of AD user.
        /// </summary>
        string SID { get; set; }
        
        /// <summary>
        /// Optional field to store AD user account name.
        /// </summary>
        string SAMAccountName { get; set; }

        /// <summary>
        /// This member has no description. Its meaning is not shown by these declarations.
        /// </summary>
        string SearchTag { get; set; }
    }
}
