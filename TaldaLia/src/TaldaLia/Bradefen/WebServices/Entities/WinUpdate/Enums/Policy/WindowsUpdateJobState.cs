/*
 * Data-contract enum of job states; Created (0) is the default, followed by Success, Error and
 * Canceled as 1 to 3.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum WindowsUpdateJobState
    {
        [EnumMember]
        Created = 0,
        [EnumMember]
        Success = 1,
        [EnumMember]
        Error = 2,
        [EnumMember]
        Canceled = 3
    }
}
