/*
 * Marks a device as a customer site's Master or Fallback, implicitly 0 and 1.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum CustomerSiteSpecialDeviceRole
    {
        [EnumMember] Master,
        [EnumMember] Fallback
    }
}
