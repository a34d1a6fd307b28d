using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2
{
	/// <summary>
	/// Represents a public license.
	/// </summary>
	public class BradefenLicenseV2
	{
		/// <summary>
		/// Parses and checks a generic license of version 2; unlike version 3 it has a single
		/// "Products" list carrying counts and dates.
		/// </summary>
		internal BradefenLicenseV2(BradefenLicense license)
		{
			Guard.NotNull(license, nameof(license));

			// Rejects other versions so a version 3 license cannot be read with this layout.
			if (license.Version != 2)
			{
				throw new CorruptLicenseException(
					$"Expected a license with version 2, but the license has version {license.Version}.");
			}

			License = license;
			Id = license.Id;
			Version = license.Version;

			// The "O" round-trip format matches what the builder writes.
			if (!DateTime.TryParseExact(GetAttribute("CreatedAt").Value, "O",
				CultureInfo.InvariantCulture, DateTimeStyles.None, out var createdAt))
			{
				throw new CorruptLicenseException("Invalid \"CreatedAt\" attribute.");
			}

			CreatedAt = createdAt;

			var companyElement = GetElement("Company");
			Company = new BradefenLicenseV2Company(companyElement);

			Comment = GetElement("Comment").Value;

			// Each stored hardware id is the Base64 of a hash; a bad Base64 value becomes a
			// CorruptLicenseException.
			var hardwareIds = GetElement("HardwareIds").Elements("HardwareId").Select(f =>
			{
				try
				{
					return Convert.FromBase64String(f.Value);
				}
				catch
				{
					throw new CorruptLicenseException("Invalid \"HardwareId\" element.");
				}
			}).ToList();

			HardwareIds = new ReadOnlyCollection<byte[]>(hardwareIds);

			var products = GetElement("Products").Elements("Product")
				.Select(f => new BradefenLicenseV2Product(f))
				.ToList();

			Products = new ReadOnlyCollection<BradefenLicenseV2Product>(products);

			// The signature is copied but not checked here.
			Signature = license.Signature;
		}

		internal BradefenLicense License { get; }

		/// <summary>
		/// Gets the id of the license.
		/// </summary>
		public Guid Id { get; }

		/// <summary>
		/// Gets the version of the license.
		/// </summary>
		public int Version { get; }

		/// <summary>
		/// Gets the date the license was created.
		/// </summary>
		public DateTimeOffset CreatedAt { get; }

		/// <summary>
		/// Gets information about the company that is licensed.
		/// </summary>
		public BradefenLicenseV2Company Company { get; }

		/// <summary>
		/// Gets the comment of the license.
		/// </summary>
		public string Comment { get; }

		/// <summary>
		/// Gets the allowed hardware ids that can use the license.
		/// </summary>
		public ReadOnlyCollection<byte[]> HardwareIds { get; }

		/// <summary>
		/// Gets the products that are licensed along with their counts and their validity dates.
		/// </summary>
		public ReadOnlyCollection<BradefenLicenseV2Product> Products { get; }

		/// <summary>
		/// Gets the signature of the data elements.
		/// </summary>
		public byte[] Signature { get; }

		private XAttribute GetAttribute(string name)
		{
			return License.Attributes.FirstOrDefault(f => f.Name == name) ??
				throw new CorruptLicenseException($"Expected attribute \"{name}\".");
		}

		private XElement GetElement(string name)
		{
			return License.Data.FirstOrDefault(f => f.Name == name) ??
				throw new CorruptLicenseException($"Expected data element \"{name}\".");
		}
	}
}
