/*
 * Holds one record as plain settable properties, inheriting I3D-based equality and hashing from
 * BaseEntity, and contains no logic.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    public class WebAccounts : BaseEntity
    {
        /// <summary>
        /// Status, Type and TypeI3D are non-nullable ints, so a new instance reports 0 for them,
        /// whereas the nullable members start as null.
        /// </summary>
        public int Status { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public string LastLoginIP { get; set; }
        public int Type { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedVersion { get; set; }
        public int? CreatedByI3D { get; set; }
        public DateTime? ChangedDate { get; set; }
        public string ChangedVersion { get; set; }
        public int? ChangedByI3D { get; set; }
        public int TypeI3D { get; set; }
        public int? KundenI3D { get; set; }
        public int? AnschriftI3D { get; set; }
        public int? PersonenI3D { get; set; }
        public int? AccountI3D { get; set; }
        public int? AccountAddressI3D { get; set; }
        public int? AccountAddressContactI3D { get; set; }
    }
}
