/*
 * Survey process contract that extends the base process DTO with the integer I3D id of its survey
 * template.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyProcessDTO : ProcessDTO
    {
		#region Properties SurveyTemplateI3D

		[DataMember]
		public int SurveyTemplateI3D { get; set; }


		#endregion

	}
}
