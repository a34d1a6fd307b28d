/*
 * Checks a version 1 license's RSA signature against a public key fixed through For. Only the
 * signature is checked; expiry, hardware and product fields are not examined here.
 */
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1Validator
{
	private readonly string _publicKey;

	private BradefenLicenseV1Validator(string publicKey)
	{
		Guard.NotNullOrWhiteSpace(publicKey, "publicKey");
		_publicKey = publicKey;
	}

	public static BradefenLicenseV1Validator For(string publicKey)
	{
		Guard.NotNullOrWhiteSpace(publicKey, "publicKey");
		return new BradefenLicenseV1Validator(publicKey);
	}

	public bool Validate(BradefenLicenseV1 license)
	{
		Guard.NotNull(license, "license");
		return BradefenLicenseSigner.ValidateSignature(license.License, _publicKey);
	}
}
