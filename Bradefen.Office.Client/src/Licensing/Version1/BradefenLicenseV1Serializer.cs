/*
 * Reads and writes version 1 licenses as XML text through the shared serializer; deserializing
 * also checks the version and parses the V1 fields.
 */
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1Serializer
{
	public static string Serialize(BradefenLicenseV1 license)
	{
		Guard.NotNull(license, "license");
		return BradefenLicenseSerializer.Serialize(license.License);
	}

	public static BradefenLicenseV1 Deserialize(string license)
	{
		Guard.NotNullOrWhiteSpace(license, "license");
		return new BradefenLicenseV1(BradefenLicenseSerializer.Deserialize(license));
	}
}
