/*
 * Stored user entry for two-factor use, derived from BaseLongEntity. It holds the account name,
 * first and last names, email, SID, UPN, customer number, three realm strings and nullable
 * workgroup and push flags.
 */
namespace Bradefen.Data.Entities.TwoFactor
{
    public class ActivatedTwinverifyUser : BaseLongEntity
    {
        public virtual string AccountName { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual bool? IsWorkgroupUser { get; set; }
        public virtual bool? IsPushEnabled { get; set; }
        public virtual string Email { get; set; }
        public virtual string UserSid { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual string UPN { get; set; }
        public virtual string AccountRealm { get; set; }
        public virtual string CustomerRealm { get; set; }
        public virtual string SpecialRealm { get; set; }
    }
}
