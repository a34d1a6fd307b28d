/*
 * Records that a TaskManagementActionDTO was executed at a given time, optionally with the
 * employee who ran it and a related ticket.
 */
using System;
using Bradefen.Data.WebServices.TaskManager.Actions;

namespace TaldaLia.Bradefen.WebServices.Entities.TaskManager
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TaskManagementActionExecutedAtDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskManagementActionDTO Action
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime ExecutedAt
        {
            get;
            set;
        }

        /// <summary>
        /// Both links are nullable ints, so an execution without an employee or ticket carries null
        /// rather than 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExecutedFromEmployeeI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketI3D
        {
            get;
            set;
        }
    }
}
