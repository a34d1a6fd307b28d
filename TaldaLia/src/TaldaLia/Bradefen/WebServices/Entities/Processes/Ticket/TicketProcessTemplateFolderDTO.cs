/*
 * Serialized ticket template folder record with a name and a nullable ParentFolderI3D that points
 * to its parent folder, shaped like SurveyFolderDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket
{
    [DataContract]
    public class TicketProcessTemplateFolderDTO : BaseDTO
    {
		#region Properties Name

		[DataMember]
		public string Name { get; set; }


		#endregion

		#region Properties ParentFolderI3D

		[DataMember]
		public int? ParentFolderI3D { get; set; }


		#endregion

	}
}
