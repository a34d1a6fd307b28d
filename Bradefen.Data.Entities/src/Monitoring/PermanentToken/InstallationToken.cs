/*
 * Stores a token string with CustomerI3D, an optional CustomerSiteI3D, a required ValidUntil time
 * and nullable created and changed pairs.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.Data.Entities.Monitoring.PermanentToken
{
    public class InstallationToken : BaseEntity
    {
        public virtual string Token { get; set; }

        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// ValidUntil is non-nullable, so a token saved without one reads DateTime.MinValue.
        /// </summary>
        public virtual DateTime ValidUntil { get; set; }

        public virtual int? CustomerSiteI3D { get; set; }

        public virtual int? CreatedBy { get; set; }
        public virtual int? ChangedBy { get; set; }

        public virtual DateTime? CreatedAt { get; set; }
        public virtual DateTime? ChangedAt { get; set; }
    }
}
