/*
 * Wraps one AdviserType value as a data contract. Adviser is not nullable, so an unset instance
 * still sends the enum's zero value.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.CustomerArea;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionAdviserDTO : BaseDTO
	{
        [DataMemberAttribute]
        public AdviserType Adviser { get; set; }
    }
}
