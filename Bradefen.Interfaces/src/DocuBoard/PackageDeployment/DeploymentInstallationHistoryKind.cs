/*
 * Records how a deployment installation ran, implicitly Direct 0, Agent 1 and
 * DirectByAgentOnNextRestart 2.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    public enum DeploymentInstallationHistoryKind
    {
        [EnumMember]
        Direct,
        [EnumMember]
        Agent,
        [EnumMember]
        DirectByAgentOnNextRestart
    }
}
