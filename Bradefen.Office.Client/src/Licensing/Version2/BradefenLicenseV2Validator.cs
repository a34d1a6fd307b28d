/*
 * Checks the RSA signature of a version 2 license's underlying generic license against a public
 * key set once through For; no other license content is examined here.
 */
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2;

public class BradefenLicenseV2Validator
{
	private readonly string _publicKey;

	private BradefenLicenseV2Validator(string publicKey)
	{
		Guard.NotNullOrWhiteSpace(publicKey, "publicKey");
		_publicKey = publicKey;
	}

	public static BradefenLicenseV2Validator For(string publicKey)
	{
		Guard.NotNullOrWhiteSpace(publicKey, "publicKey");
		return new BradefenLicenseV2Validator(publicKey);
	}

	public bool Validate(BradefenLicenseV2 license)
	{
		Guard.NotNull(license, "license");
		return BradefenLicenseSigner.ValidateSignature(license.License, _publicKey);
	}
}
