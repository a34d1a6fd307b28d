/*
 * Persisted entity pairing an owner id and a token string with one UserI3D number.
 */
namespace Bradefen.Data.Entities.SupremoTimeline.SupremoData
{
    public class SupremoPersonalData : BaseEntity
    {
        public virtual string OwnerId { get; set; }
        public virtual string Token { get; set; }
        public virtual int UserI3D { get; set; }
    }
}
