namespace CylaTia.Shared.Enums.AccountType;

/// <summary>
/// Kind of a user account.
/// </summary>
public enum AccountType
{
}
