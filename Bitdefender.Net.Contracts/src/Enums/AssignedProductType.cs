/*
 * EndpointSecurity is implicitly 0 and BitdefenderEDR is fixed at 3, so 1 and 2 name no member.
 */
namespace Bitdefender.Net.Contracts.Enums;

public enum AssignedProductType
{
    EndpointSecurity,
    BitdefenderEDR = 3,
}
