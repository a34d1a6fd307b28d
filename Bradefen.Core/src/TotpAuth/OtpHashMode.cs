/*
 * Selects SHA-1, SHA-256 or SHA-512 for IKeyProvider.ComputeHmac.
 */
namespace Bradefen.Core.TotpAuth;

public enum OtpHashMode
{
	Sha1,
	Sha256,
	Sha512
}
