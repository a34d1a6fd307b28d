/*
 * Survey template process contract that adds an optional folder id and a nested properties object.
 * That object is not created by default, so it may be null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyProcessTemplateDTO : ProcessDTO
    {
		#region Properties FolderI3D

		[DataMember]
		public int?  FolderI3D { get; set; }


		#endregion

		#region Properties Properties

		[DataMember]
		public SurveyProcessPropertiesDTO  Properties { get; set; }


		#endregion

	}
}
