using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Internal.Crypto;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2
{
	/// <summary>
	/// Represents a builder that creates a <see cref="BradefenLicenseV2"/>.
	/// </summary>
	public class BradefenLicenseV2Builder
	{
		private readonly string _privateKey;
		private readonly DateTimeOffset _createdAt;
		private XElement? _companyElement;
		private XElement? _commentElement;
		private readonly List<XElement> _hardwareIds;
		private readonly List<XElement> _productElements;

		/// <summary>
		/// The id is checked but not kept; the generic builder is created later without it.
		/// </summary>
		private BradefenLicenseV2Builder(string privateKey, Guid id, DateTimeOffset createdAt)
		{
			Guard.NotNullOrWhiteSpace(privateKey, nameof(privateKey));
			Guard.NotEmptyGuid(id, nameof(id));
			Guard.NotDefaultDateTimeOffset(createdAt, nameof(createdAt));

			_privateKey = privateKey;
			_createdAt = createdAt;
			_hardwareIds = new List<XElement>();
			_productElements = new List<XElement>();
		}

		/// <summary>
		/// Creates a new <see cref="BradefenLicenseV2Builder"/>.
		/// </summary>
		/// <param name="privateKey">The RSA (XML format) private key that is used for signing the license. This key should not be shared with the public in any way.</param>
		public static BradefenLicenseV2Builder New(string privateKey)
		{
			Guard.NotNullOrWhiteSpace(privateKey, nameof(privateKey));
			// Each builder gets a fresh id and a UTC creation time taken once.
			return new BradefenLicenseV2Builder(privateKey, Guid.NewGuid(), DateTimeOffset.UtcNow);
		}

		/// <summary>
		/// Defines the company that is licensed by this license. Sets the "Company" element.
		/// </summary>
		public BradefenLicenseV2Builder Company(int? number, string name)
		{
			Guard.NotNullOrWhiteSpace(name, nameof(name));

			// A null number writes an empty element that reads back as null.
			_companyElement = new XElement("Company", new XElement("Number", number), new XElement("Name", name));
			return this;
		}

		/// <summary>
		/// Defines a comment for this license. Sets the "Comment" element.
		/// </summary>
		public BradefenLicenseV2Builder Comment(string comment)
		{
			// A null comment still counts as set, with empty content.
			_commentElement = new XElement("Comment", comment);
			return this;
		}

		/// <summary>
		/// Adds a hardware id that will be allowed to use this license. Adds a "HardwareId" element.
		/// </summary>
		public BradefenLicenseV2Builder AddHardwareId(string hardwareId)
		{
			Guard.NotNullOrWhiteSpace(hardwareId, nameof(hardwareId));
			// Hardware ids are stored hashed, so checks must hash the machine id the same way.
			_hardwareIds.Add(new XElement("HardwareId", Convert.ToBase64String(SHAHelper.ComputeHash(hardwareId))));
			return this;
		}

		/// <summary>
		/// Adds a product that is included in this license. License renewals of software products will result in a new license with items that have had their date modified. Adds a "Product" element to the "Products" element.
		/// </summary>
		public BradefenLicenseV2Builder AddProduct(
			Guid id,
			string name,
			int? count = null,
			DateTime? validUntil = null,
			Version? validUntilVersion = null,
			bool isTrial = false)
		{
			Guard.NotEmptyGuid(id, nameof(id));
			Guard.NotNullOrWhiteSpace(name, nameof(name));

			// Hash the id so that the id is never stored as plaintext inside the license
			var idHashBase64 = Convert.ToBase64String(SHAHelper.ComputeHash(id.ToByteArray()));

			// Element names and formats must match BradefenLicenseV2Product; null optional values
			// write empty elements that read back as null.
			_productElements.Add(new XElement(
				"Product",
				new XElement("IdHash", idHashBase64),
				new XElement("Name", name),
				new XElement("Count", count),
				new XElement("ValidUntil", validUntil?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
				new XElement("ValidUntilVersion", validUntilVersion?.ToString()),
                new XElement("IsTrial", isTrial)));
            return this;
		}

		/// <summary>
		/// Creates a new <see cref="BradefenLicenseV2"/>.
		/// </summary>
		/// <exception cref="Exception">
		/// Thrown when the license is not configured correctly.
		/// </exception>
		public BradefenLicenseV2 CreateLicense()
		{
			if (_companyElement == null)
			{
				throw new Exception("Incomplete BradefenLicenseBuilderV2. Company is missing.");
			}

			if (_commentElement == null)
			{
				throw new Exception("Incomplete BradefenLicenseBuilderV2. Comment is missing.");
			}

			// Company, comment and at least one hardware id are required; products may be empty.
			if (!_hardwareIds.Any())
			{
				throw new Exception("Incomplete BradefenLicenseBuilderV2. HardwareIds are missing.");
			}

			var licenseBuilder = BradefenLicenseBuilder.New(_privateKey, 2)
				.AddAttribute(new XAttribute("CreatedAt", _createdAt.ToString("O")))
				.AddData(_companyElement)
				.AddData(_commentElement)
				.AddData(new XElement("HardwareIds", _hardwareIds));

			licenseBuilder.AddData(new XElement("Products", _productElements));

			var license = licenseBuilder.CreateLicense();
			// Re-reading the signed license runs the same checks as deserialization.
			return new BradefenLicenseV2(license);
		}
	}
}
