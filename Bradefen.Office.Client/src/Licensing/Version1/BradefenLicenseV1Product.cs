/*
 * Parses one product data element of a version 1 license. The element name gives the product name,
 * and its text holds the count, expiry date, trial flag and a Base64 id hash in the layout that
 * BradefenLicenseV1ProductBuilder writes. Any field that fails to parse raises
 * CorruptLicenseException naming the element.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1Product
{
	public byte[] IdHash { get; }

	public string Name { get; }

	public int? Count { get; }

	public DateTime? ValidUntil { get; }

	public bool IsTrial { get; }

	internal BradefenLicenseV1Product(string key, string value)
	{
		// Underscores become spaces, so "A-B", written as the key "A_B", is read back as "A B".
		Name = key.Replace("_", " ");
		// Must match the text built by BradefenLicenseV1ProductBuilder.GetValue exactly, e.g.
		// "Count:null; ValidUntil:null; IsTrial:False; Id:…;".
		Match match = Regex.Match(value, "Count:(.*); ValidUntil:(.*); IsTrial:(.*); Id:(.*);");
		if (!match.Success)
		{
			throw new CorruptLicenseException("Invalid license. Invalid data in element \"" + key + "\".");
		}
		// The literal "null" means no count or no date and maps to a null property.
		if (!int.TryParse(match.Groups[1].Value, out var result) && match.Groups[1].Value != "null")
		{
			throw new CorruptLicenseException("Invalid license. Invalid \"Count\" data in element \"" + key + "\".");
		}
		Count = ((match.Groups[1].Value != "null") ? new int?(result) : ((int?)null));
		// Dates carry no time part and use the same yyyy-MM-dd form that the builder writes.
		if (!DateTime.TryParseExact(match.Groups[2].Value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result2) && match.Groups[2].Value != "null")
		{
			throw new CorruptLicenseException("Invalid license. Invalid \"ValidUntil\" data in element \"" + key + "\".");
		}
		ValidUntil = ((match.Groups[2].Value != "null") ? new DateTime?(result2) : ((DateTime?)null));
		if (!bool.TryParse(match.Groups[3].Value, out var result3))
		{
			throw new CorruptLicenseException("Invalid license. Invalid \"IsTrial\" data in element \"" + key + "\".");
		}
		IsTrial = result3;
		try
		{
			IdHash = Convert.FromBase64String(match.Groups[4].Value);
		}
		catch
		{
			throw new CorruptLicenseException("Invalid license. Invalid \"Id\" data in element \"" + key + "\".");
		}
	}
}
