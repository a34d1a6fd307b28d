using System;
using System.Globalization;
using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2
{
	/// <summary>
	/// Represents a product inside a <see cref="BradefenLicenseV2"/>.
	/// </summary>
	public class BradefenLicenseV2Product
	{
		/// <summary>
		/// Reads one product; empty Count, ValidUntil and ValidUntilVersion become null, while
		/// IsTrial must hold a valid boolean.
		/// </summary>
		internal BradefenLicenseV2Product(XElement element)
		{
			Guard.NotNull(element, nameof(element));

			Element = element;

			try
			{
				// A missing "IdHash" is also reported as an invalid one, because GetElement throws
				// inside this try.
				IdHash = Convert.FromBase64String(GetElement("IdHash").Value);
			}
			catch
			{
				throw new CorruptLicenseException("Invalid \"IdHash\" element.");
			}

			Name = GetElement("Name").Value;

			var countElement = GetElement("Count");
			if (!int.TryParse(countElement.Value, out var count) && !countElement.IsEmpty)
			{
				throw new CorruptLicenseException("Invalid \"Count\" element.");
			}

			var validUntilElement = GetElement("ValidUntil");
			// Only "yyyy-MM-dd" is accepted, matching what the builder writes.
			if (!DateTime.TryParseExact(validUntilElement.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture,
				DateTimeStyles.None, out var validUntil) && !validUntilElement.IsEmpty)
			{
				throw new CorruptLicenseException("Invalid \"ValidUntil\" element.");
			}

			var validUntilVersionElement = GetElement("ValidUntilVersion");
			if (!Version.TryParse(validUntilVersionElement.Value, out var validUntilVersion) && !validUntilVersionElement.IsEmpty)
			{
				throw new CorruptLicenseException("Invalid \"ValidUntilVersion\" element.");
			}

			var isTrialElement = GetElement("IsTrial");
			if(!bool.TryParse(isTrialElement.Value, out var isTrial))
			{
				throw new CorruptLicenseException("Invalid \"IsTrial\" element.");
			}

			// Assigned only after all fields parse; the TryParse defaults for empty elements are
			// discarded.
			Count = countElement.IsEmpty ? null : count;
			ValidUntil = validUntilElement.IsEmpty ? null : validUntil;
			ValidUntilVersion = validUntilVersionElement.IsEmpty ? null : validUntilVersion;
			IsTrial = isTrial;
		}

		internal XElement Element { get; }

		/// <summary>
		/// Gets the hashed id of the product.
		/// </summary>
		public byte[] IdHash { get; }

		/// <summary>
		/// Gets the name of the product.
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// Gets the allowed licensed count of the product in the action (installation/user).
		/// </summary>
		public int? Count { get; }

		/// <summary>
		/// Gets the date the license is valid until.
		/// </summary>
		public DateTime? ValidUntil { get; }

		/// <summary>
		/// Gets the version the license is valid until.
		/// </summary>
		public Version? ValidUntilVersion { get; }

		/// <summary>
		/// Gets a value indicating whether the license that licenses this product is a trial license.
		/// </summary>
		public bool IsTrial { get; }

		private XElement GetElement(string name)
		{
			return Element.Element(name) ?? throw new CorruptLicenseException($"Expected element \"{name}\".");
		}
	}
}
