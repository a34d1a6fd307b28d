/*
 * Converts a ticket pattern from TicketPatternDTO into a data-contract object for the web service,
 * in one direction only, since the class offers Create but no reverse method. Most members are
 * plain copies, and nullable keys and flags keep their nulls. The self-care forms and the
 * pattern-level scripts go through BradefenConnectionSelfCareFormDTO.Create and
 * BradefenConnectionSelfCareFormScriptDTO.Create. Each form thus brings its fields, combobox items
 * and its own scripts, so scripts can appear both on the pattern and inside its forms. Members
 * with enum-like types cross by explicit cast.
 */
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Support;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <inheritdoc />
	[DataContract]
	public class BradefenConnectionTicketPatternDTO : BaseDTO
	{
		/// <inheritdoc />
		[DataMember]
		public string Caption { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? BelongsToObjectI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? BelongsToObjectKind { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? PriorityI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool IsActive { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? TypeI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? MainCategoryI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? SubCategory1I3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? SubCategory2I3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? TicketStatusI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? CustomerI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? AddressI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? ArticleI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? MaterialGroupI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? SecondaryMaterialGroupI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? AddressContactI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? ContractI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? DepartmentI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? ResponsiblePersonI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? ReceiptTemplateI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? BlockPurchasing { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? AttachReceipt { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? FreeFlag1 { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? IsRMA { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string ShortDescription { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string CustomerName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Tags { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Description { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string InternalNote { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? PatternCategoryI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string PatternCategoryName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string PatternDescription { get; set; }

		/// <inheritdoc />
		[DataMember]
		public byte[] Image { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? IsPublic { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? IsGlobal { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? IsInternal { get; set; }

		/// <inheritdoc />
		[DataMember]
		public float? PlannedDurationInHours { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionMappingRuleType? DefaultMappingRuleType { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionTicketPatternType? TicketPatternType { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? AccountCustomFilterI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public BradefenConnectionRequiredDocumentTypes RequiredDocumentTypes { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int DurationInDays { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string Version { get; set; }

		/// <inheritdoc />
		[DataMember]
		public string AdditionalText2 { get; set; }

		/// <inheritdoc />
		[DataMember]
		public System.Collections.Generic.List<BradefenConnectionSelfCareFormDTO> SelfCareForms { get; set; }

		/// <inheritdoc />
		[DataMember]
		public System.Collections.Generic.List<BradefenConnectionSelfCareFormScriptDTO> SelfCareFormScripts { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool RequiredSalutation { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool RequiredLastName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool RequiredFirstName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool RequiredMailContactPerson { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool PreAssignedMailing1 { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool PreAssignedMailing2 { get; set; }

		/// <summary>
		/// Create
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static BradefenConnectionTicketPatternDTO Create(TicketPatternDTO dto)
		{
			// The assignments are independent property sets, so their order here, which differs
			// from the declarations, has no effect. Image is a byte array assigned by reference,
			// so the source and the result share one array, and writing into it changes both.
			// DurationInDays and PlannedDurationInHours are copied without any unit conversion.
			// The nullable casts keep null as null. RequiredDocumentTypes and the other enum casts
			// carry the number, so a source value numbered 3 stays 3 whether or not a member of
			// that number exists. The form and script lists are built new, in source order.
			return new BradefenConnectionTicketPatternDTO
			{
				Caption = dto.Caption,
				BelongsToObjectI3D = dto.BelongsToObjectI3D,
				BelongsToObjectKind = dto.BelongsToObjectKind,
				PriorityI3D = dto.PriorityI3D,
				IsActive = dto.IsActive,
				TypeI3D = dto.TypeI3D,
				MainCategoryI3D = dto.MainCategoryI3D,
				SubCategory1I3D = dto.SubCategory1I3D,
				SubCategory2I3D = dto.SubCategory2I3D,
				TicketStatusI3D = dto.TicketStatusI3D,
				ContractI3D = dto.ContractI3D,
				CustomerName = dto.CustomerName,
				Description = dto.Description,
				Image = dto.Image,
				Tags = dto.Tags,
				Version = dto.Version,
				AdditionalText2 = dto.AdditionalText2,
				AttachReceipt = dto.AttachReceipt,
				BlockPurchasing = dto.BlockPurchasing,
				FreeFlag1 = dto.FreeFlag1,
				InternalNote = dto.InternalNote,
				IsGlobal = dto.IsGlobal,
				IsInternal = dto.IsInternal,
				IsPublic = dto.IsPublic,
				PatternDescription = dto.PatternDescription,
				SelfCareForms = dto.SelfCareForms.Select(BradefenConnectionSelfCareFormDTO.Create).ToList(),
				SelfCareFormScripts = dto.SelfCareFormScripts.Select(BradefenConnectionSelfCareFormScriptDTO.Create).ToList(),
				RequiredSalutation = dto.RequiredSalutation,
				RequiredLastName = dto.RequiredLastName,
				RequiredFirstName = dto.RequiredFirstName,
				RequiredMailContactPerson = dto.RequiredMailContactPerson,
				PreAssignedMailing1 = dto.PreAssignedMailing1,
				PreAssignedMailing2 = dto.PreAssignedMailing2,
				ShortDescription = dto.ShortDescription,
				AddressI3D = dto.AddressI3D,
				ArticleI3D = dto.ArticleI3D,
				CustomerI3D = dto.CustomerI3D,
				DepartmentI3D = dto.DepartmentI3D,
				DurationInDays = dto.DurationInDays,
				PatternCategoryName = dto.PatternCategoryName,
				RequiredDocumentTypes = (BradefenConnectionRequiredDocumentTypes)dto.RequiredDocumentTypes,
				TicketPatternType = (BradefenConnectionTicketPatternType?)dto.TicketPatternType,
				AddressContactI3D = dto.AddressContactI3D,
				DefaultMappingRuleType = (BradefenConnectionMappingRuleType?)dto.DefaultMappingRuleType,
				IsRMA = dto.IsRMA,
				MaterialGroupI3D = dto.MaterialGroupI3D,
				PatternCategoryI3D = dto.PatternCategoryI3D,
				PlannedDurationInHours = dto.PlannedDurationInHours,
				ReceiptTemplateI3D = dto.ReceiptTemplateI3D,
				ResponsiblePersonI3D = dto.ResponsiblePersonI3D,
				AccountCustomFilterI3D = dto.AccountCustomFilterI3D,
				SecondaryMaterialGroupI3D = dto.SecondaryMaterialGroupI3D,
				I3D = dto.I3D
			};
		}
	}
}
