using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version2
{
	/// <summary>
	/// Information about a company inside a <see cref="BradefenLicenseV2"/>.
	/// </summary>
	public class BradefenLicenseV2Company
	{
		internal BradefenLicenseV2Company(XElement element)
		{
			Guard.NotNull(element, nameof(element));

			Element = element;

			var numberElement = GetElement("Number");
			// An empty element means no number; non-integer text throws.
			if (!int.TryParse(numberElement.Value, out var number) && !numberElement.IsEmpty)
			{
				throw new CorruptLicenseException("Invalid \"Number\" element.");
			}

			Number = numberElement.IsEmpty ? null : number;
			Name = GetElement("Name").Value;
		}

		internal XElement Element { get; }

		/// <summary>
		/// Gets the number of the company.
		/// </summary>
		public int? Number { get; }

		/// <summary>
		/// Gets the name of the company.
		/// </summary>
		public string Name { get; }

		private XElement GetElement(string name)
		{
			return Element.Element(name) ?? throw new CorruptLicenseException($"Expected element \"{name}\".");
		}
	}
}
