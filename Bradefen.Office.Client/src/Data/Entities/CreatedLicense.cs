using System;

namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Record of a license handed out for an account, with the identifying details of where it was
    /// created.
    /// </summary>
    public class CreatedLicense : Entity
    {
        public virtual Account Account { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset of the creating side, unlike the plain DateTime used for
        /// the database creation date below.
        /// </summary>
        public virtual DateTimeOffset CreatedAt { get; set; }

        /// <summary>
        /// License identifier.
        /// </summary>
        public virtual Guid LicenseId { get; set; }

        /// <summary>
        /// Not saved in database.
        /// </summary>
        public virtual string License { get; set; }

        /// <summary>
        /// If license is hardware bound, this is the hardwareid.
        /// </summary>
        public virtual string HardwareId { get; set; }

        /// <summary>
        /// If this is a database license, this is the database name.
        /// </summary>
        public virtual string DatabaseName { get; set; }

        /// <summary>
        /// If this is a database license, this is the database HOBT ID where it was created.
        /// </summary>
        public virtual int? DatabaseId { get; set; }

        /// <summary>
        /// If this is a database license, this is the database owner SID right after it was created.
        /// </summary>
        public virtual byte[] DatabaseOwnerSid { get; set; }

        /// <summary>
        /// If this is a database license, this is the database creation date.
        /// </summary>
        public virtual DateTime? DatabaseCreatedDate { get; set; }

        /// <summary>
        /// Service name that is identifier with the license.
        /// </summary>
        public virtual string WindowsServiceName { get; set; }

        /// <summary>
        /// Machine name of the PC or server running the license.
        /// </summary>
        public virtual string MachineName { get; set; }
    }
}
