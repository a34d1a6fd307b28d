/*
 * Describes a web login account: username and password, status and type values, last login
 * details, optional links to customer, address, contact and account records, audit fields for
 * creation and change, the same two-factor pair that AppUser has, and its list of web rights.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration.Logins
{
    public class WebAccount : BaseEntity
    {
        public virtual int Status { get; set; }
        public virtual int Type { get; set; }
        public virtual int TypeI3D { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        public virtual string LastLoginIP { get; set; }
        public virtual DateTime? LastLoginDate { get; set; }
        /// <summary>
        /// These links are separate nullable keys, and none of them is required by this class.
        /// </summary>
        public virtual int? CustomerI3D { get; set; }
        public virtual int? AddressI3D { get; set; }
        public virtual int? AddressContactI3D { get; set; }
        public virtual int? AccountI3D { get; set; }
        public virtual int? AccountAddressI3D { get; set; }
        public virtual int? AccountAddressContactI3D { get; set; }
        public virtual int? CreatedByI3D { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual int? ChangedByI3D { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }

        public virtual bool UseTwoFactorAuthentication { get; set; }

        /// <summary>
        /// Because this is nullable, a missing duration is kept apart from zero.
        /// </summary>
        public virtual int? TwoFactorValidDurationInDays { get; set; }

        public virtual IList<WebRights> WebRights { get; set; }
    }
}
