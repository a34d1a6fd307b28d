/*
 * Directory user record per customer and optional site. It holds identifiers (ImmutableID,
 * SecurityID, ObjectID, SamAccountName, principal and distinguished names), contact and
 * organisation text, and sync and account state.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Azure
{
    public class AzureUserActiveDirectory : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }

        public virtual string ImmutableID { get; set; }	
        public virtual string Name { get; set; }	
        public virtual string PrincipalName { get; set; }	
        public virtual string Email { get; set; }	
        public virtual string DistinguishedName { get; set; }	
        /// <summary>
        /// Time stamps are DateTimeOffset, so the offset recorded with each instant is kept and not
        /// converted to local time.
        /// </summary>
        public virtual DateTimeOffset? LastSync { get; set; }	
        public virtual string SamAccountName { get; set; }	
        public virtual string SecurityID { get; set; }
        public virtual string ObjectID { get; set; }
        public virtual DateTimeOffset? ChangedPassword { get; set; }	
        public virtual string PasswordPolicies { get; set; }	
        public virtual string UserType { get; set; }	
        public virtual string CompanyName { get; set; }	
        public virtual string Department { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual string City { get; set; }
        public virtual string Country { get; set; }	
        /// <summary>
        /// These nullable flags have three states: true, false, or null when no value was set.
        /// </summary>
        public virtual bool? IsSyncEnabled { get; set; }
        public virtual bool? IsAccountEnabled { get; set; }
        public virtual string JobTitle { get; set; }	
        public virtual string OfficeLocation { get; set; }
        public virtual string Address { get; set; }
        public virtual DateTimeOffset? CreateDate { get; set; }
    }
}
