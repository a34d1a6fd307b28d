using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner.SaveCalculation
{
	/// <summary>
	/// One entry per workplan, bundling the plan, its recurrence, worksteps and assignments.
	/// </summary>
	[DataContract(Name = nameof(ItPlannerSaveCalculationWorkplanRequest))]
	public class ItPlannerSaveCalculationWorkplanRequest
	{
		#region properties
		/// <summary>
		/// Gets or sets the workplan object.
		/// </summary>
		[DataMember]
		public RBChecklistWorkplanDTO WorkplanDTO { get; set; }

		/// <summary>
		/// Gets or sets the recurrence object.
		/// </summary>
		[DataMember]
		public RBChecklistRecurrenceDTO RbChecklistRecurrenceDTO { get; set; }

		/// <summary>
		/// Gets or sets a list with the worksteps.
		/// </summary>
		[DataMember]
		public List<RBChecklistWorkstepDTO> RbChecklistWorkstepDtoList { get; set; }

		/// <summary>
		/// Gets or sets a dictionary with the workplan assigned virtual objects.
		/// </summary>
		[DataMember]
		public Dictionary<int, bool> AssignedVirtualObjectI3Ds { get; set; }

		/// <summary>
		/// Gets or sets a list with the old assignment objects.
		/// </summary>
		[DataMember]
		public List<RBChecklistWorkplanAssignmentObjectsDTO> OldAssignmentObjects { get; set; }
        #endregion
    }
}
