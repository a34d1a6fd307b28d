/*
 * Computes an HMAC over data with the chosen hash, without the caller passing a key.
 */
namespace Bradefen.Core.TotpAuth;

public interface IKeyProvider
{
	byte[] ComputeHmac(OtpHashMode mode, byte[] data);
}
