/*
 * Converts licenses to and from their XML text. Serialize and the signer both use
 * InternalSerialize, which builds a License root with Id and Version attributes, any extra
 * attributes, a Data element and an optional Base64 Signature element. Deserialize first runs
 * ReadAndValidateLicenseXml, so the later lookups can assume that the required nodes exist. It
 * then parses the id, version and signature and rebuilds a BradefenLicense, and malformed input
 * surfaces as CorruptLicenseException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bradefen.Office.Client.Licensing.Shared;

internal class BradefenLicenseSerializer
{
	public static string Serialize(BradefenLicense license)
	{
		Guard.NotNull(license, "license");
		return InternalSerialize(license.Id, license.Version, license.Attributes, license.Data, license.Signature);
	}

	public static BradefenLicense Deserialize(string license)
	{
		Guard.NotNullOrWhiteSpace(license, "license");
		XDocument xDocument = ReadAndValidateLicenseXml(license);
		// Format "D" accepts only the hyphenated 36-character form, which is the form
		// InternalSerialize writes.
		if (!Guid.TryParseExact(xDocument.Root.Attribute("Id").Value, "D", out var licenseId))
		{
			throw new CorruptLicenseException("The \"Id\" attribute is invalid.");
		}
		// NumberStyles.None rejects signs, spaces and separators, so "1" parses but "+1" or " 1"
		// do not.
		if (!int.TryParse(xDocument.Root.Attribute("Version").Value, NumberStyles.None, CultureInfo.InvariantCulture, out var version))
		{
			throw new CorruptLicenseException("The \"Version\" attribute is invalid.");
		}
		// The remaining root attributes, which validation limits to CreatedAt, are kept so they
		// appear in the re-serialized text that the signature check uses.
		List<XAttribute> attributes = (from f in xDocument.Root.Attributes()
			where f.Name != "Id"
			where f.Name != "Version"
			select f).ToList();
		List<XElement> data = xDocument.Root.Element("Data").Elements().ToList();
		byte[] signature;
		try
		{
			// Any decoding failure, such as malformed Base64, becomes a CorruptLicenseException.
			signature = Convert.FromBase64String(xDocument.Root.Element("Signature").Value);
		}
		catch
		{
			throw new CorruptLicenseException("The \"Signature\" element is invalid.");
		}
		return new BradefenLicense(licenseId, version, attributes, data, signature);
	}

	private static XDocument ReadAndValidateLicenseXml(string license)
	{
		XDocument xDocument;
		try
		{
			xDocument = XDocument.Parse(license);
		}
		catch
		{
			throw new CorruptLicenseException("License is no XML.");
		}
		if (xDocument.Root?.Name != "License")
		{
			throw new CorruptLicenseException("XML root element must be \"License\".");
		}
		if (xDocument.Root.Attribute("Id") == null)
		{
			throw new CorruptLicenseException("XML root element \"License\" must have an \"Id\" attribute.");
		}
		if (xDocument.Root.Attribute("Version") == null)
		{
			throw new CorruptLicenseException("XML root element \"License\" must have a \"Version\" attribute.");
		}
		// Unknown root attributes are refused; CreatedAt is the only extra attribute allowed.
		if (xDocument.Root.Attributes().Any((XAttribute f) => f.Name != "Id" && f.Name != "Version" && f.Name != "CreatedAt"))
		{
			throw new CorruptLicenseException("XML root element \"License\" can only have \"Id\" and \"Version\" and \"CreatedAt\" attributes.");
		}
		if (xDocument.Root.Element("Data") == null)
		{
			throw new CorruptLicenseException("XML root element \"License\" must have a \"Data\" element.");
		}
		if (xDocument.Root.Element("Data").HasAttributes)
		{
			throw new CorruptLicenseException("The \"Data\" element cannot have attributes.");
		}
		if (xDocument.Root.Element("Signature") == null)
		{
			throw new CorruptLicenseException("XML root element \"License\" must have a \"Signature\" element.");
		}
		if (xDocument.Root.Element("Signature").HasAttributes)
		{
			throw new CorruptLicenseException("The \"Signature\" element cannot have attributes.");
		}
		if (xDocument.Root.Element("Signature").HasElements)
		{
			throw new CorruptLicenseException("The \"Signature\" element cannot have elements.");
		}
		// This checks element names only, so a repeated Data or Signature element passes, and
		// Element() then reads the first one.
		if (xDocument.Root.Elements().Any((XElement f) => f.Name != "Data" && f.Name != "Signature"))
		{
			throw new CorruptLicenseException("XML root element \"License\" can only have \"Data\" and \"Signature\" elements");
		}
		return xDocument;
	}

	internal static string InternalSerialize(Guid licenseId, int version, IList<XAttribute> attributes, IList<XElement> data, byte[] signature = null)
	{
		Guard.NotEmptyGuid(licenseId, "licenseId");
		Guard.NotZeroOrNegative(version, "version");
		Guard.NotNull(attributes, "attributes");
		Guard.NotNull(data, "data");
		// Line endings are normalized to CRLF in two steps so existing pairs are not doubled:
		// "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc". A null signature omits the
		// Signature element, which is the form that gets signed.
		return new XDocument(new XElement("License", new XAttribute("Id", licenseId.ToString("D", CultureInfo.InvariantCulture)), new XAttribute("Version", version.ToString(CultureInfo.InvariantCulture)), attributes, new XElement("Data", data), (signature == null) ? null : new XElement("Signature", Convert.ToBase64String(signature)))).ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
	}
}
