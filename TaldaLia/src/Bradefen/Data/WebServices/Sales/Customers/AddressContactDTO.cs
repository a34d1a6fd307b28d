/*
 * Carries one contact person of an address across the web-service boundary as a data contract:
 * salutation and name, phone, fax and e-mail values with mailing flags, department, birthday, job,
 * comment and flags. Only members marked as data members are serialized. Each member goes over the
 * wire under its property name, so renaming a property changes the contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class AddressContactDTO : BaseDTO
    {
        [DataMember]
        public bool Default { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public ContactSalutationDTO Salutation { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string PhoneBusiness1 { get; set; }

        [DataMember]
        public string PhoneBusiness2 { get; set; }

        [DataMember]
        public string PhoneMobile { get; set; }

        [DataMember]
        public string PhonePrivate { get; set; }

        [DataMember]
        public string EMail1 { get; set; }

        /// <summary>
        /// MailingToEMail1 and MailingToEMail2 each go with the e-mail address declared just above
        /// them.
        /// </summary>
        [DataMember]
        public bool MailingToEMail1 { get; set; }

        [DataMember]
        public string EMail2 { get; set; }

        [DataMember]
        public bool MailingToEMail2 { get; set; }

        [DataMember]
        public virtual string FaxOnBusiness { get; set; }

        [DataMember]
        public virtual string FaxPrivate { get; set; }

        /// <summary>
        /// Null means no department key is set. Department carries the text alongside it.
        /// </summary>
        [DataMember]
        public virtual int? DepartmentI3D { get; set; }

        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual bool DefaultSubstitute { get; set; }

        /// <summary>
        /// Any use of this member raises a compiler warning. It is still a data member, so it is
        /// serialized whenever it is set. The picture bytes also have their own DTO,
        /// AddressContactPictureDTO.
        /// </summary>
        [DataMember]
        [Obsolete("Picture is not mapped - use GetAddressContactPictureByI3D to get the picture.")]
        public virtual byte[] Picture { get; set; }

        [DataMember]
        public virtual DateTime? Birthday { get; set; }

        [DataMember]
        public virtual string Job { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public bool Template1 { get; set; }

        [DataMember]
        public bool Template2 { get; set; }

    }

}
