/*
 * Value type holding one contact person. It has names, job, phone and fax numbers, and two e-mail
 * addresses, each with its own mailing flag. It also has an optional birth date, a default flag,
 * two variable text fields and the ids that link the contact to its address, customer, salutation
 * and department.
 */
using System;

namespace Bradefen.Data.Entities.CustomerArea
{
    public struct ContactStruct
    {
        #region Properties

        public int I3D { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string Job { get; set; }

        public string PhoneBusiness1 { get; set; }

        public string PhoneBusiness2 { get; set; }

        public string PhoneMobile { get; set; }

        public string PhonePrivate { get; set; }

        public string FaxOnBusiness { get; set; }

        public string FaxPrivate { get; set; }

        public string Email1 { get; set; }

        public string Email2 { get; set; }

        public string Comment { get; set; }

        public string AbteilungText { get; set; }

        public int State { get; set; }

        public bool MailingToEMail1 { get; set; }

        public bool MailingToEMail2 { get; set; }

        /// <summary>
        /// BirthDate is the only nullable field, so null means no date. The int and bool fields of
        /// a default struct fall back to 0 and false instead.
        /// </summary>
        public DateTime? BirthDate { get; set; }

        public bool Default { get; set; }

        public int LeadAnsprechpartnerI3D { get; set; }

        public string VarField1 { get; set; }

        public string VarField2 { get; set; }

        public int AddressId { get; set; }

        public int CustomerSalutationId { get; set; }

        public int DepartmentId { get; set; }

        public int CustomerId { get; set; }

        #endregion
    }
}
