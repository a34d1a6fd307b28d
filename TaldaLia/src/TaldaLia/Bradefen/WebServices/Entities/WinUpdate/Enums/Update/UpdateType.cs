/*
 * Data-contract enum: Software 1, Driver 2; 0 names neither.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum UpdateType
    {
        [EnumMember]
        Software = 1,
        [EnumMember]
        Driver = 2
    }
}
