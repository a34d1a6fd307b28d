/*
 * Data contract with the client ID, tenant ID, secret value and sender address used for sending
 * mail. All four are declared non-nullable but start as null until they are set.
 */
using System.Runtime.Serialization;
using System.Text.Json;

namespace CylaTia.Shared.DTO.Email;

[DataContract]
public class EmailGraphSettingsDTO : BaseDTO
{
    [DataMember]
    public string ClientId { get; set; } = null!;

    [DataMember]
    public string TenantId { get; set; } = null!;

    [DataMember]
    public string SecretValue { get; set; } = null!;

    [DataMember]
    public string FromEmail { get; set; } = null!;
}
