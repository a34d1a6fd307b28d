/*
 * Converts one combobox entry of a self-care form field between SelfCareFormFieldComboboxItemDTO
 * and its data contract. The field conversion calls these methods once per item in its combobox
 * list.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <inheritdoc />
	[DataContract]
	public class BradefenConnectionSelfCareFormFieldComboboxItemDTO : BaseDTO
	{
		/// <inheritdoc />
		[DataMember]
		public string ComboboxItemValue { get; set; }

		/// <summary>
		/// Create DTO
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static BradefenConnectionSelfCareFormFieldComboboxItemDTO Create(SelfCareFormFieldComboboxItemDTO dto)
		{
			// Only the text value and the I3D key travel. A null ComboboxItemValue stays null.
			return new BradefenConnectionSelfCareFormFieldComboboxItemDTO
			{
				ComboboxItemValue = dto.ComboboxItemValue,
				I3D = dto.I3D
			};
		}

		/// <inheritdoc />
		public SelfCareFormFieldComboboxItemDTO ToBradefenDto()
		{
			// A new object is built on every call, so the result and this instance share only the
			// string reference.
			return new SelfCareFormFieldComboboxItemDTO
			{
				ComboboxItemValue = this.ComboboxItemValue,
				I3D = this.I3D
			};
		}
	}
}
