/*
 * Extends the base task action contract with helpdesk ticket settings (priority, type, category,
 * state, responsible person) and with what the action targets: members, departments, checklists,
 * devices, customers and advisers. Every property is a data member, so all of them travel with the
 * serialized object. None of the lists is initialized here, so each stays null until a caller or
 * the serializer fills it.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Support;
using Bradefen.Interfaces.CustomerArea;
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
    [DataContract]
    public class TaskManagementChecklistAndDevicesActionDTO : TaskManagementActionDTO
    {
        [DataMember]
        public HelpdeskPrioritiesDTO Priority { get; set; }
        [DataMember]
        public HelpdeskTypeDTO Type { get; set; }
        [DataMember]
        public HelpdeskCategoryDTO Category { get; set; }
        [DataMember]
        public HelpdeskStatusDTO State { get; set; }
        [DataMember]
        public EmployeePreviewDTO ResponsiblePerson { get; set; }
        /// <summary>
        /// Nullable, so an action can leave the adviser kind unset instead of falling back to the
        /// enum's default value.
        /// </summary>
        [DataMember]
        public AdviserType? ResponsiblePersonAdviser { get; set; }
        [DataMember]
        public List<TaskManagementActionMemberDTO> Members { get; set; }
        [DataMember]
        public List<TaskManagementActionDepartmentDTO> Departments { get; set; }
        /// <summary>
        /// Not initialized here, so it is false unless set.
        /// </summary>
        [DataMember]
        public bool CreateMultipleTicketsPerCustomer { get; set; }
        [DataMember]
        public EmployeePreviewDTO NotificationReceiver { get; set; }
        [DataMember]
        public List<TaskManagementActionChecklistDTO> Checklists { get; set; }
        [DataMember]
        public List<TaskManagementActionDeviceDTO> Devices { get; set; }
        [DataMember]
        public List<TaskManagementActionCustomerDTO> Customers { get; set; }
        [DataMember]
        public List<TaskManagementActionAdviserDTO> Advisers { get; set; }
    }
}
