using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <summary>
	/// Wire form of one field on a self-service form, placed by Row and Column. The combobox list
	/// is mapped item by item, while ListItems is passed through as a plain string beside it.
	/// </summary>
	[DataContract]
	public class BradefenConnectionSelfCareFormFieldDTO : BaseDTO
	{
		/// <inheritdoc />
		[DataMember]
		public int SelfCareFormI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int Row { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int Column { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Label { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string VariablesName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionSelfCareFormFieldType SelfCareFormFieldType { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionModuleCustomPropertyValueDTO Answer { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool HideAnswer { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool IsCrypted { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool IsMandatory { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? ReadRight { get; set; }

		/// <inheritdoc />
		[DataMember]
		public List<BradefenConnectionSelfCareFormFieldComboboxItemDTO> ComboboxItemList { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string ListItems { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool SortItemsAlphabetically { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Description { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string AllowedFileTypes { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool UseInTicket { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string MetaData { get; set; }

		/// <summary>
		/// Create DTO
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static BradefenConnectionSelfCareFormFieldDTO Create(SelfCareFormFieldDTO dto)
		{
			// Like the form-level lists, ComboboxItemList is mapped with a null check, so a
			// source field with a null list keeps a null list. A null Answer stays null; any
			// other Answer is handed to the Create factory of its own type.
			// SelfCareFormFieldType is assigned directly, so both sides must share that type or
			// have an implicit conversion.
			return new BradefenConnectionSelfCareFormFieldDTO
			{
				SelfCareFormI3D = dto.SelfCareFormI3D,
				Row = dto.Row,
				Column = dto.Column,
				Label = dto.Label,
				VariablesName = dto.VariablesName,
				SelfCareFormFieldType = (BradefenConnectionSelfCareFormFieldType)dto.SelfCareFormFieldType,
				Answer = dto.Answer == null ? null : BradefenConnectionModuleCustomPropertyValueDTO.Create(dto.Answer),
				HideAnswer = dto.HideAnswer,
				IsCrypted = dto.IsCrypted,
				IsMandatory = dto.IsMandatory,
				ReadRight = dto.ReadRight,
				ComboboxItemList = dto.ComboboxItemList?.Select(BradefenConnectionSelfCareFormFieldComboboxItemDTO.Create).ToList(),
				ListItems = dto.ListItems,
				SortItemsAlphabetically = dto.SortItemsAlphabetically,
				Description = dto.Description,
				AllowedFileTypes = dto.AllowedFileTypes,
				UseInTicket = dto.UseInTicket,
				MetaData = dto.MetaData,
				I3D = dto.I3D
			};
		}

		/// <inheritdoc />
		public SelfCareFormFieldDTO ToBradefenDto()
		{
			// Answer.ToDto() and ComboboxItemList.Select are called with null checks. A field
			// received over the wire without an Answer or without a combobox list keeps a null
			// Answer or a null list here, and the conversion of the whole parent form goes on.
			return new SelfCareFormFieldDTO
			{
				SelfCareFormI3D = this.SelfCareFormI3D,
				Row = this.Row,
				Column = this.Column,
				Label = this.Label,
				VariablesName = this.VariablesName,
				SelfCareFormFieldType = (global::Bradefen.Interfaces.SelfCare.SelfCareFormFieldType)this.SelfCareFormFieldType,
				Answer = this.Answer?.ToDto(),
				HideAnswer = this.HideAnswer,
				IsCrypted = this.IsCrypted,
				IsMandatory = this.IsMandatory,
				ReadRight = this.ReadRight,
                ComboboxItemList = this.ComboboxItemList?.Select(x => x.ToBradefenDto()).ToList(),
				ListItems = this.ListItems,
				SortItemsAlphabetically = this.SortItemsAlphabetically,
				Description = this.Description,
				AllowedFileTypes = this.AllowedFileTypes,
				UseInTicket = this.UseInTicket,
				MetaData = this.MetaData,
				I3D = this.I3D
			};
		}
	}
}
