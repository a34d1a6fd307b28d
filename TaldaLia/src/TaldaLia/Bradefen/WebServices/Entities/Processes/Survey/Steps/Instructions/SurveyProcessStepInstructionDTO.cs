/*
 * Abstract base for survey step instructions, serialized as a data contract. It holds rich text, a
 * destination kind with an optional email address, and the creator's I3D id. Subclasses add fields
 * for each question type.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions
{
    [DataContract]
    public abstract class SurveyProcessStepInstructionDTO : BaseDTO
    {
		#region Properties RichText

		[DataMember]
		public string RichText { get; set; }


		#endregion

		#region Properties DestinationKind

		[DataMember]
		public SurveyProcessInstructionDestinationKind DestinationKind { get; set; }

		#endregion

		#region Properties DestinationEmail

		[DataMember]
		public string DestinationEmail { get; set; }


		#endregion

		#region Properties CreatedByI3D

		[DataMember]
		public int CreatedByI3D { get; set; }


		#endregion

	}
}
