/*
 * Helpdesk task management action that extends TaskManagementActionDTO. It adds the customer,
 * priority, type, category, status, responsible employee, an optional contract and master data
 * list, and lists of members, departments, checklists and substitutes. The substitution window,
 * planned duration, due date offset, internal note and article work item sit alongside these.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.Sales.Support;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
    [DataContract]
    public class TaskManagementHelpdeskActionDTO : TaskManagementActionDTO
    {
        [DataMember]
        public CustomerPreviewDTO Customer { get; set; }

        [DataMember]
        public int? ContactPersonOldReferenceI3D { get; set; }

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

        [DataMember]
        public bool IsImportant { get; set; }

        /// <summary>
        /// Sales.CustomerAssets is resolved through the enclosing namespaces to
        /// Bradefen.Data.WebServices.Sales.CustomerAssets.
        /// </summary>
        [DataMember]
        public Sales.CustomerAssets.Contracts.ContractDTO Contract { get; set; }

        [DataMember]
        public Sales.CustomerAssets.Contracts.ClickContracts.MasterDataListPreviewDTO MasterDataList { get; set; }

        [DataMember]
        public List<TaskManagementActionMemberDTO> Members { get; set; }

        [DataMember]
        public List<TaskManagementActionDepartmentDTO> Departments { get; set; }

        [DataMember]
        public List<TaskManagementActionChecklistDTO> Checklists { get; set; }

        [DataMember]
        public List<TaskManagementActionSubstituteDTO> Substitutes { get; set; }

        /// <summary>
        /// SubstitutionStart and SubstitutionEnd are each optional on their own; nothing here
        /// requires both to be set or the start to come before the end.
        /// </summary>
        [DataMember]
        public DateTime? SubstitutionStart { get; set; }

        [DataMember]
        public DateTime? SubstitutionEnd { get; set; }

        /// <summary>
        /// A nullable float, not a decimal; null means no planned duration was given.
        /// </summary>
        [DataMember]
        public float? PlannedDurationInHours { get; set; }

        [DataMember]
        public bool IsOnlyInternalVisible { get; set; }

        /// <summary>
        /// A long with no unit stated here. It is not nullable, so a value that is left out arrives
        /// as 0.
        /// </summary>
        [DataMember]
        public long DueDateOffset { get; set; }

        [DataMember]
        public string InternalNote { get; set; }

        [DataMember]
        public int? ArticleWorkItemI3D { get; set; }
    }
}
