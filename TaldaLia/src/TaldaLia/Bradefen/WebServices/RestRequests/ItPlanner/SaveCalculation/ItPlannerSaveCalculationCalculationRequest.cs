using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner.SaveCalculation
{
	/// <summary>
	/// The checklist and its workplans are saved together in one request; Workplans is null when
	/// omitted.
	/// </summary>
	[DataContract(Name = nameof(ItPlannerSaveCalculationCalculationRequest))]
	public class ItPlannerSaveCalculationCalculationRequest
	{
		#region properties
		/// <summary>
		/// Gets or sets the checklist object
		/// </summary>
		[DataMember]
		public RBChecklistDTO RbChecklistDTO { get; set; }

		/// <summary>
		/// Gets or sets a list with the workplans.
		/// </summary>
		[DataMember]
		public List<ItPlannerSaveCalculationWorkplanRequest> Workplans { get; set; }
		#endregion
	}
}
