/*
 * Converts a self-care form between the SelfCare-layer SelfCareFormDTO and a data-contract object
 * that can be serialized for the web service, in both directions. Create builds the contract
 * object from the source, and ToBradefenDto builds a fresh source-type object from it. The field
 * and script lists are converted element by element through the Create and ToBradefenDto of their
 * own classes. One call therefore converts a whole form, with its fields, their combobox items and
 * its scripts. The I3D key inherited from BaseDTO is copied both ways.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <inheritdoc />
	[DataContract]
	public class BradefenConnectionSelfCareFormDTO : BaseDTO
	{
		/// <inheritdoc />
		[DataMember]
		public string FormTemplateName { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool IsTemplate { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool IsActive { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? HelpdeskI3D { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? Position { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? HelpdeskVersion { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? HelpdeskVersionFormReference { get; set; }

		/// <inheritdoc />
		[DataMember]
		public List<BradefenConnectionSelfCareFormFieldDTO> SelfCareFormFields { get; set; }

		/// <inheritdoc />
		[DataMember]
		public List<BradefenConnectionSelfCareFormScriptDTO> SelfCareFormScripts { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? WebRequest { get; set; }

		/// <summary>
		/// Create DTO
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static BradefenConnectionSelfCareFormDTO Create(SelfCareFormDTO dto)
		{
			// The ?. makes a null source list come out as null, not as an empty list, while an
			// empty list gives a new empty list. Select with ToList always builds new List
			// instances in source order, so the two objects never share a list.
			return new BradefenConnectionSelfCareFormDTO
			{
				FormTemplateName = dto.FormTemplateName,
				IsTemplate = dto.IsTemplate,
				IsActive = dto.IsActive,
				HelpdeskI3D = dto.HelpdeskI3D,
				Position = dto.Position,
				HelpdeskVersion = dto.HelpdeskVersion,
				HelpdeskVersionFormReference = dto.HelpdeskVersionFormReference,
				SelfCareFormFields = dto.SelfCareFormFields?.Select(BradefenConnectionSelfCareFormFieldDTO.Create).ToList(),
				SelfCareFormScripts = dto.SelfCareFormScripts?.Select(BradefenConnectionSelfCareFormScriptDTO.Create).ToList(),
				I3D = dto.I3D
			};
		}

		/// <inheritdoc />
		public SelfCareFormDTO ToBradefenDto()
		{
			// This mirrors Create with the same null rule for the lists. Each nested element
			// converts itself through its own ToBradefenDto, so Create followed by this method
			// gives back equal values for every member that Create copies.
			return new SelfCareFormDTO
			{
				FormTemplateName = this.FormTemplateName,
				IsTemplate = this.IsTemplate,
                IsActive = this.IsActive,
				HelpdeskI3D = this.HelpdeskI3D,
				Position = this.Position,
				HelpdeskVersion = this.HelpdeskVersion,
				HelpdeskVersionFormReference = this.HelpdeskVersionFormReference,
                SelfCareFormFields = this.SelfCareFormFields?.Select(x => x.ToBradefenDto()).ToList(),
				SelfCareFormScripts = this.SelfCareFormScripts?.Select(x => x.ToBradefenDto()).ToList(),
				I3D = this.I3D
			};
		}
	}
}
