/*
 * Survey settings contract for helpdesk use: an attachment flag, an optional helpdesk survey id
 * and a helpdesk mail text. Their only defaults are false and null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveySettingsDTO
    {
		#region Properties ValueAttachmentForHelpdesk

		[DataMember]
		public bool ValueAttachmentForHelpdesk { get; set; }


		#endregion

		#region Properties ValueHelpdeskSurveyI3D

		[DataMember]
		public int?  ValueHelpdeskSurveyI3D { get; set; }


		#endregion

		#region Properties ValueHelpdeskMailText

		[DataMember]
		public string ValueHelpdeskMailText { get; set; }


		#endregion

	}
}
