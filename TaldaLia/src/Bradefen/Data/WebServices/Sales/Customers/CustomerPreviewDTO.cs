/*
 * Defines the summary form of a customer that paged lists return and that CustomerDTO extends. It
 * carries status and lock flags, contact channels, six adviser slots as nested EmployeePreviewDTO
 * contracts, the default AddressDTO, five customer-kind flags and four template flags. The
 * numbered adviser and kind slots have matching numbered label properties in
 * GlobalCustomerSettingsDTO.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Administration.MasterData;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerPreviewDTO : BaseDTO
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public bool Locked { get; set; }

        [DataMember]
        public string Matchcode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Website { get; set; }

        /// <summary>
        /// Each adviser slot is an independent reference that may be null, and nothing here
        /// prevents the same employee from appearing in more than one slot.
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO Adviser1 { get; set; }

        [DataMember]
        public EmployeePreviewDTO Adviser2 { get; set; }

        [DataMember]
        public EmployeePreviewDTO Adviser3 { get; set; }

        [DataMember]
        public EmployeePreviewDTO Adviser4 { get; set; }

        [DataMember]
        public EmployeePreviewDTO Adviser5 { get; set; }

        [DataMember]
        public EmployeePreviewDTO Adviser6 { get; set; }

        /// <summary>
        /// DefaultAddress nests a full AddressDTO, which in turn nests a contact and countries, so
        /// one preview serializes that whole chain inline.
        /// </summary>
        [DataMember]
        public AddressDTO DefaultAddress { get; set; }

        /// <summary>
        /// The five IsCustomerKind flags are separate booleans, and nothing here limits how many
        /// can be true at once.
        /// </summary>
        [DataMember]
        public bool IsCustomerKind1 { get; set; }

        [DataMember]
        public bool IsCustomerKind2 { get; set; }

        [DataMember]
        public bool IsCustomerKind3 { get; set; }

        [DataMember]
        public bool IsCustomerKind4 { get; set; }

        [DataMember]
        public bool IsCustomerKind5 { get; set; }

        [DataMember]
        public int RootDirI3D { get; set; }

        /// <summary>
        /// HelpdeskClosingDontNotifyCustomer is a nullable bool, so it has three states on the
        /// wire: true, false and null.
        /// </summary>
        [DataMember]
        public bool? HelpdeskClosingDontNotifyCustomer { get; set; }

        [DataMember]
        public bool Template1 { get; set; }

        [DataMember]
        public bool Template2 { get; set; }

        [DataMember]
        public bool Template3 { get; set; }

        [DataMember]
        public bool Template4 { get; set; }
    }
}
