/*
 * Serializable criteria for Windows update jobs: an update GUID kept as a string, an optional
 * device id and an optional job state.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device;

[DataContract]
public class WindowsUpdateJobFilter
{
    [DataMember]
    public string UpdateGUID { get; set; }

    [DataMember]
    public int? DeviceI3D { get; set; }

    [DataMember]
    public UpdateInstallationJobStateEnum? JobState { get; set; }
}
