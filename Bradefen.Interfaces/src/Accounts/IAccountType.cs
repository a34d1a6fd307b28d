/*
 * Describes an account type by name, kind, active state and favourite flag.
 */
namespace Bradefen.Interfaces.Accounts
{
    public interface IAccountType : IBaseEntity
    {
        string Name { get; set; }
        AccountTypeKind Kind { get; set; }
        bool IsActive { get; set; }
        bool IsFavorite { get; set; }
    }
}
