/*
 * Names one device and a page position, given as page number and page size; all three are plain
 * ints that default to zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent;

[DataContract]
public class DeployableJobInstallationHistoryPagingRequest
{
    [DataMember]
    public int DeviceI3D { get; set; }

    [DataMember]
    public int Page { get; set; }

    [DataMember]
    public int EntriesPerPage { get; set; }
}
