/*
 * Describes one contact person under an address in the self-care account form, with names, up to
 * five phone numbers, two fax numbers and two email addresses. Each email slot has its own mailing
 * flag: IsMailingAtEmail1Active goes with Email1 and IsMailingAtEmail2Active with Email2.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormAccountAddressContactDTO : BaseDTO
    {
        /// <summary>
        /// Nullable, so the value can be absent rather than defaulting to 0 as a plain int would;
        /// DepartmentI3D below works the same way.
        /// </summary>
        [DataMember()]
        public int? SalutationI3D { get; set; }

        [DataMember()]
        public int? DepartmentI3D { get; set; }

        [DataMember()]
        public bool IsActive { get; set; }

        [DataMember()]
        public bool IsDefault { get; set; }

        [DataMember()]
        public bool DefaultSubstitute { get; set; }

        [DataMember()]
        public string Lastname { get; set; }

        [DataMember()]
        public string Firstname { get; set; }

        [DataMember()]
        public string Phone1 { get; set; }

        [DataMember()]
        public string Phone2 { get; set; }

        [DataMember()]
        public string Phone3 { get; set; }

        [DataMember()]
        public string Phone4 { get; set; }

        [DataMember()]
        public string Phone5 { get; set; }

        [DataMember()]
        public string Fax1 { get; set; }

        [DataMember()]
        public string Fax2 { get; set; }

        [DataMember()]
        public string Email1 { get; set; }

        [DataMember()]
        public string Email2 { get; set; }

        [DataMember()]
        public bool IsInvoiceMailCCReceiver { get; set; }

        [DataMember()]
        public bool IsMailingAtEmail1Active { get; set; }

        [DataMember()]
        public bool IsMailingAtEmail2Active { get; set; }

        /// <summary>
        /// SID and SAMAccountName are plain strings here; this class applies no format checks to
        /// either.
        /// </summary>
        [DataMember()]
        public string SID { get; set; }

        [DataMember()]
        public string SAMAccountName { get; set; }
    }
}
