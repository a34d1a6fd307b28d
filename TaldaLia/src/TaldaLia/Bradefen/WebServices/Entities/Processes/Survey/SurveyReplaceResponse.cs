/*
 * Response contract that pairs a mail text with a survey process template; both are null unless
 * set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyReplaceResponse
    {
		#region Properties MailText

		[DataMember]
		public string MailText { get; set; }


		#endregion

		#region Properties SurveyProcess

		[DataMember]
		public SurveyProcessTemplateDTO  SurveyProcess { get; set; }


		#endregion

	}
}
