/*
 * Five account roles numbered 1 to 5; the default value 0 names none of them.
 */
namespace Bitdefender.Net.Contracts.Enums;

public enum AccountRole
{
    CompanyAdministrator = 1,
    NetworkAdministrator = 2,
    Reporter = 3,
    Partner = 4,
    Custom = 5
}
