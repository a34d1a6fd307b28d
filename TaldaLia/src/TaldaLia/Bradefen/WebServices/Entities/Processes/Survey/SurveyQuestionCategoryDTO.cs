/*
 * Serialized question category with a name, a description, a color string and separate deactivated
 * and deleted flags, both false unless set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
    [DataContract]
    public class SurveyQuestionCategoryDTO : BaseDTO
    {
		#region Properties Name

		[DataMember]
		public string Name { get; set; }


		#endregion

		#region Properties Description

		[DataMember]
		public string Description { get; set; }


		#endregion

		#region Properties Color

		[DataMember]
		public string Color { get; set; }


		#endregion

		#region Properties IsDeactivated

		[DataMember]
		public bool IsDeactivated { get; set; }


		#endregion

		#region Properties IsDeleted

		[DataMember]
		public bool IsDeleted { get; set; }


		#endregion

	}
}
