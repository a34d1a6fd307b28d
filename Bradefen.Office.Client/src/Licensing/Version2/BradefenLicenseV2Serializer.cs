/*
 * Reads and writes version 2 licenses as XML text through the shared serializer, wrapping the
 * generic license parsed from the text.
 */
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2;

public class BradefenLicenseV2Serializer
{
	public static string Serialize(BradefenLicenseV2 license)
	{
		Guard.NotNull(license, "license");
		return BradefenLicenseSerializer.Serialize(license.License);
	}

	public static BradefenLicenseV2 Deserialize(string license)
	{
		Guard.NotNullOrWhiteSpace(license, "license");
		return new BradefenLicenseV2(BradefenLicenseSerializer.Deserialize(license));
	}
}
