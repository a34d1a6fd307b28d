/*
 * Names a source user and a target user by integer key for copying group memberships.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class CopyUserGroupsRequest
{
    [DataMember]
    public int UserToCopyFrom { get; set; }
    [DataMember]
    public int UserToCopyTo { get; set; }

}
