/*
 * Carries query criteria for self-care forms over the web service and turns them into the
 * interface-layer SelfCareFormsFilter. It does not derive from BaseDTO and only converts one way.
 * Null criteria are passed on unchanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <inheritdoc />
	[DataContract]
	public class BradefenConnectionSelfCareFormsFilter
	{
		/// <inheritdoc />
		[DataMember]
		public bool? IsTemplate { get; set; }

		/// <inheritdoc />
		[DataMember]
		public bool? IncludeInactive { get; set; }

		/// <inheritdoc />
		[DataMember]
		public List<int> SelfCareFormsI3Ds { get; set; }

		/// <inheritdoc />
		[DataMember]
		public List<int> HelpdeskI3Ds { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? HelpdeskVersionNumber { get; set; }

		/// <inheritdoc />
		[DataMember]
		public int? WebRequestI3D { get; set; }

		/// <inheritdoc />
		public global::Bradefen.Interfaces.SelfCare.SelfCareFormsFilter ToBradefenDto()
		{
			// Both List<int> members are handed over by reference, not copied. The returned filter
			// shares these list instances, so an I3D added to one list after this call also
			// appears in the other. A null list stays null.
			return new global::Bradefen.Interfaces.SelfCare.SelfCareFormsFilter
			{
                IsTemplate = this.IsTemplate,
				IncludeInactive = this.IncludeInactive,
				SelfCareFormsI3Ds = this.SelfCareFormsI3Ds,
				HelpdeskI3Ds = this.HelpdeskI3Ds,
				HelpdeskVersionNumber = this.HelpdeskVersionNumber,
				WebRequestI3D = this.WebRequestI3D
			};
		}
	}
}
