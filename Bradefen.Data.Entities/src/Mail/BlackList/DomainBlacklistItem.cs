/*
 * Blacklist entry holding a mail domain and an integer state.
 */
namespace Bradefen.Data.Entities.Mail.BlackList
{
    public class DomainBlacklistItem : BaseEntity
    {
        public int State { get; set; }
        public string Domain { get; set; }
    }
}
