/*
 * Collects root attributes and data elements for a generic license, then signs them with a private
 * key to produce a BradefenLicense. New gives each builder a fresh random id. The add methods
 * return the builder so calls can be chained, and CreateLicense can follow any number of
 * additions.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bradefen.Office.Client.Licensing.Shared;

internal class BradefenLicenseBuilder
{
	private readonly string _privateKey;

	private readonly Guid _id;

	private readonly int _version;

	private readonly List<XAttribute> _attributes;

	private readonly List<XElement> _data;

	private BradefenLicenseBuilder(string privateKey, Guid id, int version)
	{
		Guard.NotNullOrWhiteSpace(privateKey, "privateKey");
		Guard.NotEmptyGuid(id, "id");
		Guard.NotZeroOrNegative(version, "version");
		_privateKey = privateKey;
		_id = id;
		_version = version;
		_attributes = new List<XAttribute>();
		_data = new List<XElement>();
	}

	public static BradefenLicenseBuilder New(string privateKey, int version)
	{
		Guard.NotNullOrWhiteSpace(privateKey, "privateKey");
		Guard.NotZeroOrNegative(version, "version");
		return new BradefenLicenseBuilder(privateKey, Guid.NewGuid(), version);
	}

	public BradefenLicenseBuilder AddAttribute(XAttribute attribute)
	{
		Guard.NotNull(attribute, "attribute");
		_attributes.Add(attribute);
		return this;
	}

	public BradefenLicenseBuilder AddData(XElement data)
	{
		Guard.NotNull(data, "data");
		_data.Add(data);
		return this;
	}

	public BradefenLicenseBuilder AddData(ICollection<XElement> data)
	{
		Guard.NotNullOrEmpty(data, "data");
		_data.AddRange(data);
		return this;
	}

	public BradefenLicense CreateLicense()
	{
		// The signature covers the id, version, attributes and data serialized without a Signature
		// element. The same lists are handed to the license, so anything added to the builder
		// afterwards also appears in that license.
		byte[] signature = BradefenLicenseSigner.CreateSignature(_id, _version, _attributes, _data, _privateKey);
		return new BradefenLicense(_id, _version, _attributes, _data, signature);
	}
}
