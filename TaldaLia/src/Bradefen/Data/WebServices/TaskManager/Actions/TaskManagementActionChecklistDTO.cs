/*
 * Holds two optional checklist ids, ChecklistI3D and BradefenChecklistI3D. Either may be null, and
 * nothing here requires one of them to be set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionChecklistDTO : BaseDTO
	{
        [DataMemberAttribute]
        public int? ChecklistI3D { get; set; }

        [DataMemberAttribute]
        public int? BradefenChecklistI3D { get; set; }
    }
}
