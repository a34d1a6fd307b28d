/*
 * Signs and verifies licenses with RSA over the license XML produced by InternalSerialize without
 * a Signature element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bradefen.Office.Client.Internal.Crypto;

namespace Bradefen.Office.Client.Licensing.Shared;

internal class BradefenLicenseSigner
{
	public static byte[] CreateSignature(Guid licenseId, int version, List<XAttribute> attributes, List<XElement> data, string privateKey)
	{
		Guard.NotEmptyGuid(licenseId, "licenseId");
		Guard.NotZeroOrNegative(version, "version");
		Guard.NotNull(attributes, "attributes");
		Guard.NotNull(data, "data");
		Guard.NotNullOrWhiteSpace(privateKey, "privateKey");
		// The text is rebuilt from the values, so signing and validation must serialize them
		// identically.
		string s = BradefenLicenseSerializer.InternalSerialize(licenseId, version, attributes, data);
		using RSAHelper rSAHelper = RSAHelper.FromPrivateKey(privateKey);
		return rSAHelper.SignString(s);
	}

	public static bool ValidateSignature(BradefenLicense license, string publicKey)
	{
		Guard.NotNull(license, "license");
		Guard.NotNullOrWhiteSpace(publicKey, "publicKey");
		// The text is recomputed from the parsed license, so any change to the id, version,
		// attributes, data or their formatting alters what is checked against the signature.
		string s = BradefenLicenseSerializer.InternalSerialize(license.Id, license.Version, license.Attributes, license.Data);
		using RSAHelper rSAHelper = RSAHelper.FromPublicKey(publicKey);
		return rSAHelper.VerifyString(s, license.Signature);
	}
}
