/*
 * Fluent builder for version 1 licenses. Callers set a company, one or more hardware ids, an
 * optional comment and products. CreateLicense then hashes the hardware ids, lays out the data
 * elements and signs them through BradefenLicenseBuilder. The creation time comes from the local
 * clock when New is called, not when CreateLicense runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Internal.Crypto;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1Builder
{
	private readonly string _privateKey;

	private readonly DateTime _createdAt;

	private readonly List<BradefenLicenseV1ProductBuilder> _products;

	/// <summary>
	/// Raw hardware ids; only their hashes reach the license.
	/// </summary>
	private readonly List<string> _hardwareIds;

	private string _company;

	private string _comment;

	private BradefenLicenseV1Builder(string privateKey, Guid id, DateTime createdAt)
	{
		Guard.NotNullOrWhiteSpace(privateKey, "privateKey");
		Guard.NotEmptyGuid(id, "id");
		Guard.NotDefaultDateTime(createdAt, "createdAt");
		_privateKey = privateKey;
		_createdAt = createdAt;
		_products = new List<BradefenLicenseV1ProductBuilder>();
		_hardwareIds = new List<string>();
	}

	public static BradefenLicenseV1Builder New(string privateKey)
	{
		Guard.NotNullOrWhiteSpace(privateKey, "privateKey");
		return new BradefenLicenseV1Builder(privateKey, Guid.NewGuid(), DateTime.Now);
	}

	public BradefenLicenseV1Builder Company(string company)
	{
		Guard.NotNullOrWhiteSpace(company, "company");
		_company = company;
		return this;
	}

	public BradefenLicenseV1Builder HardwareId(string hardwareId)
	{
		Guard.NotNullOrWhiteSpace(hardwareId, "hardwareId");
		_hardwareIds.Add(hardwareId);
		return this;
	}

	public BradefenLicenseV1Builder HardwareIds(IList<string> hardwareIds)
	{
		Guard.NotNullOrEmpty(hardwareIds, "hardwareIds");
		_hardwareIds.AddRange(hardwareIds);
		return this;
	}

	public BradefenLicenseV1Builder Comment(string comment)
	{
		// No check is made here; a null comment gives an empty Comment element, which reads back
		// as an empty string.
		_comment = comment;
		return this;
	}

	public BradefenLicenseV1Builder AddProduct(BradefenLicenseV1ProductBuilder product)
	{
		Guard.NotNull(product, "product");
		_products.Add(product);
		return this;
	}

	public BradefenLicenseV1Builder AddProducts(IList<BradefenLicenseV1ProductBuilder> products)
	{
		Guard.NotNull(products, "products");
		foreach (BradefenLicenseV1ProductBuilder product in products)
		{
			AddProduct(product);
		}
		return this;
	}

	public BradefenLicenseV1 CreateLicense()
	{
		// A company and at least one hardware id are required, so a builder that never set them
		// fails here rather than in a setter.
		if (string.IsNullOrWhiteSpace(_company))
		{
			throw new Exception("Incomplete BradefenLicenseBuilderV1. No \"Company\" was specified.");
		}
		if (!_hardwareIds.Any())
		{
			throw new Exception("Incomplete BradefenLicenseBuilderV1. No \"HardwareId\" was specified.");
		}
		// Each hardware id is hashed, Base64 encoded and joined with ';', the separator that
		// BradefenLicenseV1 splits on. The fixed elements come first, and product elements follow
		// with keys from the product builder.
		BradefenLicenseBuilder builder = BradefenLicenseBuilder.New(_privateKey, 1).AddData(new XElement("Company", _company)).AddData(new XElement("HardwareIdHashes", string.Join(";", _hardwareIds.Select((string f) => Convert.ToBase64String(SHAHelper.ComputeHash(f)))))).AddData(new XElement("Comment", _comment)).AddData(new XElement("LicenseCreatedAt", _createdAt.ToString("O", CultureInfo.InvariantCulture)));
		foreach (BradefenLicenseV1ProductBuilder product in _products)
		{
			// A product whose key is Company, Comment, LicenseCreatedAt or HardwareIdHashes is not
			// read back as a product, because BradefenLicenseV1 skips those names.
			builder.AddData(new XElement(product.GetKey(), product.GetValue()));
		}
		return new BradefenLicenseV1(builder.CreateLicense());
	}
}
