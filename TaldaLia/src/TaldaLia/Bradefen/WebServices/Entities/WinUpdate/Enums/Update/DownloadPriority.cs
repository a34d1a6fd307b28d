/*
 * Data-contract enum of download priorities from Low 1 to ExtraHigh 4; 0 names none.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum DownloadPriority
    {
        [EnumMember]
        Low = 1,
        [EnumMember]
        Normal = 2,
        [EnumMember]
        High = 3,
        [EnumMember]
        ExtraHigh = 4
    }
}
