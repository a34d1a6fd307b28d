/*
 * Gives a typed view of a version 1 license, read from the generic license's data elements. The
 * constructor checks the version, then pulls the fixed Company, HardwareIdHashes, Comment and
 * LicenseCreatedAt elements by name. Every other data element is treated as a product, and its
 * text is parsed by BradefenLicenseV1Product. A missing or malformed fixed field raises
 * CorruptLicenseException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1
{
	internal BradefenLicense License { get; }

	public Guid Id { get; }

	public int Version { get; }

	public byte[] Signature { get; }

	public string Company { get; }

	public ReadOnlyCollection<byte[]> HardwareIdHashes { get; }

	public string Comment { get; }

	public DateTime LicenseCreatedAt { get; }

	public ReadOnlyCollection<BradefenLicenseV1Product> Products { get; }

	internal BradefenLicenseV1(BradefenLicense license)
	{
		Guard.NotNull(license, "license");
		if (license.Version != 1)
		{
			throw new CorruptLicenseException($"Expected a license with version 1, but the license has version {license.Version}.");
		}
		License = license;
		Id = License.Id;
		Version = License.Version;
		Signature = License.Signature;
		XElement data = GetData("Company");
		Company = data.Value;
		XElement data2 = GetData("HardwareIdHashes");
		// The element holds Base64 hashes joined by ';'. An empty value yields one empty string,
		// which decodes to an empty array.
		HardwareIdHashes = new ReadOnlyCollection<byte[]>((from f in data2.Value.Split(new char[1] { ';' })
			select Convert.FromBase64String(f)).ToList());
		XElement data3 = GetData("Comment");
		Comment = data3.Value;
		// The round-trip format "O" matches what BradefenLicenseV1Builder writes.
		if (!DateTime.TryParseExact(GetData("LicenseCreatedAt").Value, "O", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
		{
			throw new CorruptLicenseException("Invalid date format for \"LicenseCreatedAt\".");
		}
		LicenseCreatedAt = result;
		List<BradefenLicenseV1Product> list = new List<BradefenLicenseV1Product>();
		foreach (XElement f2 in License.Data.Where((XElement f) => IsProduct(f.Name.ToString())))
		{
			list.Add(new BradefenLicenseV1Product(f2.Name.ToString(), f2.Value));
		}
		Products = new ReadOnlyCollection<BradefenLicenseV1Product>(list);
	}

	private XElement GetData(string name)
	{
		// Takes the first element with this name; any later duplicates are ignored.
		return License.Data.FirstOrDefault((XElement f) => f.Name == name) ?? throw new CorruptLicenseException("Expected \"" + name + "\".");
	}

	internal static bool IsProduct(string key)
	{
		if (!(key == "Company") && !(key == "Comment") && !(key == "LicenseCreatedAt"))
		{
			return key != "HardwareIdHashes";
		}
		return false;
	}
}
