/*
 * Data-contract enum of install impact: Normal 0, Minor 1, RequiresExclusiveHandling 2; Normal is
 * the default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum InstallationImpact
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Minor = 1,
        [EnumMember]
        RequiresExclusiveHandling = 2
    }

}
