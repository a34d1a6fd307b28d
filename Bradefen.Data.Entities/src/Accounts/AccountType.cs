using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Entity type, not the enum of the same name in Bradefen.Interfaces.Accounts.
    /// </summary>
    public class AccountType : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual AccountTypeKind Kind { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsFavorite { get; set; }
    }
}
