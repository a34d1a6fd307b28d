using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// Outcome of the credential provider installation on a device.
/// </summary>
[DataContract]
public class MfaInstallationResultDTO
{
}
