/*
 * Two company kinds with implicit values: Partner is 0 and Customer is 1.
 */
namespace Bitdefender.Net.Contracts.Enums;

public enum BitdefenderCompanyType
{
    Partner,
    Customer,
}
