/*
 * One hardware id tied to an account, with a blocked flag and a free-text description.
 */
namespace Bradefen.Office.Client.Data.Entities
{
    public class AccountHardwareId : Entity
    {
        public virtual string HardwareId { get; set; }
        public virtual bool IsBlocked { get; set; }
        public virtual string Description { get; set; }
    }
}
