/*
 * Pairs a group name with CopyGroupI3D, the key of the rights group to copy.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class CopyRightGroupRequest
{
    [DataMember]
    public string GroupName { get; set; }
    [DataMember]
    public int CopyGroupI3D { get; set; }
}
