/*
 * Gives a deployment package condition's check: None 0, Exists 1 or DoesNotExists 2, each with a
 * German description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    public enum DeployablePackageConditionState
    {
        [EnumMember]
        [System.ComponentModel.Description("Ohne")] None,

        [EnumMember]
        [System.ComponentModel.Description("Existiert")] Exists,

        [EnumMember]
        [System.ComponentModel.Description("Existiert nicht")] DoesNotExists
    }
}
