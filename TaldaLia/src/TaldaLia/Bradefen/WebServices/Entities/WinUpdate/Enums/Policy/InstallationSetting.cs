/*
 * Data-contract enum choosing Instant (0, the default) or Timed (1) installation.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum InstallationSetting
    {
        [EnumMember]
        Instant = 0,
        [EnumMember]
        Timed = 1
    }
}
