/*
 * Request naming a customer and the credential provider GUID strings to disable for it; CustomerId
 * can be null, and ProviderGuids starts empty.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

[DataContract]
public class SetDisabledCredentialProvidersRequestDTO
{
    [DataMember]
    public long? CustomerId { get; set; } = null!;

    [DataMember]
    public List<string> ProviderGuids { get; set; } = new List<string>();
}
