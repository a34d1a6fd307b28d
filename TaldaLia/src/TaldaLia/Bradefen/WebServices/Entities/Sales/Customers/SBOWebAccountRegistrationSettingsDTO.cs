/*
 * Carries the web-account registration settings as a data contract: the SboUrl, default sender
 * address, support text, responsible person choice and four body texts. It does not derive from
 * BaseDTO.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers
{
	[DataContract]
	public class SBOWebAccountRegistrationSettingsDTO
	{
		[DataMember]
		public string SboUrl { get; set; }

		[DataMember]
		public string DefaultSenderEmailAddress { get; set; }

		[DataMember]
		public string SupportContactText { get; set; }

		[DataMember]
		public ResponsiblePersonEnum ResponsiblePerson { get; set; }

		/// <summary>
		/// Nullable, so it can stay null when no employee is given.
		/// </summary>
		[DataMember]
		public int? ResponsiblePersonEmployeeI3D { get; set; }

		[DataMember]
		public string RequestedBody { get; set; }

		[DataMember]
		public string VeryfiedBody { get; set; }

		[DataMember]
		public string AcceptedBody { get; set; }

		[DataMember]
		public string DeniedBody { get; set; }
	}
}
