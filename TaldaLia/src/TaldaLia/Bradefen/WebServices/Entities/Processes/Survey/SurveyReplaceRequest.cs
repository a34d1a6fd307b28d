/*
 * Request contract that carries a mail text, a survey template id, an account id, a contact and an
 * optional object given by kind and id. SurveyReplaceResponse returns a mail text together with a
 * survey process template.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyReplaceRequest
    {
		#region Properties MailText

		[DataMember]
		public string MailText { get; set; }


		#endregion

		#region Properties SurveyTemplateI3D

		[DataMember]
		public int SurveyTemplateI3D { get; set; }


		#endregion

		#region Properties AccountI3D

		[DataMember]
		public int AccountI3D { get; set; }


		#endregion

		#region Properties Contact

		[DataMember]
		public AccountAddressContactDTO  Contact { get; set; }


		#endregion

		#region Properties ObjktKind

		[DataMember]
		public global::Bradefen.Interfaces.BradefenObjectKindNumeric?  ObjktKind { get; set; }


		#endregion

		#region Properties ObjektI3D

		[DataMember]
		public int?  ObjektI3D { get; set; }


		#endregion

	}
}
