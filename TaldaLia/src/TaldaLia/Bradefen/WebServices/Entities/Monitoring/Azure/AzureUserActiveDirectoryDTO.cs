/*
 * Carries one directory user across the service boundary as a data contract. Every property is a
 * DataMember, so the data contract serializer writes each of them.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure
{
    /// <summary>
    /// A directory user synced for a customer, optionally tied to a site; contract of the entity
    /// AzureUserActiveDirectory, field for field.
    /// </summary>
    [DataContract]
    public class AzureUserActiveDirectoryDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nullable: a user tied to no site sends null here, never 0.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// The identifiers are kept as strings, so no format is checked here.
        /// </summary>
        [DataMember]
        public string ImmutableID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string DistinguishedName { get; set; }

        /// <summary>
        /// The DateTimeOffset fields keep the offset along with the instant. Being nullable, an
        /// unset value goes out as null rather than DateTimeOffset.MinValue.
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastSync { get; set; }

        [DataMember]
        public string SamAccountName { get; set; }

        [DataMember]
        public string SecurityID { get; set; }

        [DataMember]
        public string ObjectID { get; set; }

        [DataMember]
        public DateTimeOffset? ChangedPassword { get; set; }

        [DataMember]
        public string PasswordPolicies { get; set; }

        [DataMember]
        public string UserType { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Nullable bool, so three states arrive: true, false or null, and callers must handle null
        /// separately from false.
        /// </summary>
        [DataMember]
        public bool? IsAccountEnabled { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string OfficeLocation { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public DateTimeOffset? CreateDate { get; set; }
    }
}
