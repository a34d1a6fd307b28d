using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.CustomerArea.Support;
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;

namespace Bradefen.Data.Entities.TaskManager.Actions
{
    /// <summary>
    /// Logische Entität der TodoAuftragHelpdesk (tbtodoauftrag)
    /// </summary>
    public class TaskManagementHelpdeskAction : TaskManagementAction
    {
        /// <summary>
        /// Kunde
        /// </summary>
        public virtual CustomerCompact Customer
        {
            get;
            set;
        }
        /// <summary>
        /// Ansprechpartner
        /// </summary>
        public virtual ContactPerson ContactPerson
        {
            get;
            set;
        }
        /// <summary>
        /// Priorität des Auftrags
        /// </summary>
        public virtual HelpdeskPriority Priority
        {
            get;
            set;
        }
        /// <summary>
        /// Typ des Auftrags
        /// </summary>
        public virtual HelpdeskType Type
        {
            get;
            set;
        }
        /// <summary>
        /// Kategorie des Auftrags
        /// </summary>
        public virtual HelpdeskCategory Category
        {
            get;
            set;
        }
        /// <summary>
        /// Status des Auftrags
        /// </summary>
        public virtual HelpdeskState State
        {
            get;
            set;
        }
        /// <summary>
        /// Verantwortlicher Mitarbeiter
        /// </summary>
        public virtual EmployeeCompact ResponsiblePerson
        {
            get;
            set;
        }
        /// <summary>
        /// True wenn der Auftrag wichtig ist
        /// </summary>
        public virtual bool IsImportant
        {
            // Defaults to false, so an action is only important when set explicitly.
            get;
            set;
        }
        /// <summary>
        /// Vertrag der zugeordnet ist
        /// </summary>
        public virtual Contract Contract
        {
            get;
            set;
        }
        public virtual MasterDataListCompact MasterDataList
        {
            get;
            set;
        }
        /// <summary>
        /// Liste der angefügten Mitarbeiter, diese sollen informiert werden sobald an diese Angelegenheit gearbeitet wurde
        /// </summary>
        public virtual IList<TaskManagementActionMember> Members
        {
            // Members, Departments, Checklists and Substitutes are not created by this class; each
            // stays null until assigned, so callers must check before adding.
            get;
            set;
        }
        /// <summary>
        /// Liste der angefügten Abteilungen
        /// </summary>
        public virtual IList<TaskManagementActionDepartment> Departments
        {
            get;
            set;
        }
        /// <summary>
        /// TODO-Liste für die Checkliste
        /// </summary>
        public virtual IList<TaskManagementActionChecklist> Checklists
        {
            get;
            set;
        }
        /// <summary>
        /// Vertretung auf die speziell dieser Auftrag verlinkt ist (nur ausgefüllt falls manuelle Ablage von Vertretern)
        /// </summary>
        public virtual IList<TaskManagementActionSubstitute> Substitutes
        {
            get;
            set;
        }
        /// <summary>
        /// Anfang der Vertretung
        /// </summary>
        public virtual DateTime? SubstitutionStart
        {
            // Start and end are not checked against each other here, so the caller keeps start
            // before end; either may be null for an open range.
            get;
            set;
        }
        /// <summary>
        /// Ende der Vertretung
        /// </summary>
        public virtual DateTime? SubstitutionEnd
        {
            get;
            set;
        }
        /// <summary>
        /// Geplante Dauer in Stunden
        /// </summary>
        public virtual float? PlannedDurationInHours
        {
            // Fractional hours, e.g. 1.5 is ninety minutes; null means no plan, not zero hours.
            get;
            set;
        }
        /// <summary>
        /// True falls dieser Helpdesk-Auftrag für den Kunden im NPS-Center nicht sichtbar sein soll
        /// </summary>
        public virtual bool IsOnlyInternalVisible
        {
            // Defaults to false, so an action is visible to the customer unless this is set.
            get;
            set;
        }
        /// <summary>
        /// UTC-Offset für den Fälligkeitstermin
        /// </summary>
        public virtual long DueDateOffset
        {
            // Kept apart from the due date itself so the date can be read back with its original
            // offset; the unit is not fixed by this class.
            get;
            set;
        }
        /// <summary>
        /// Interne Notiz (wird aktuell als ToDo an Mitarbeiter ausgegeben)
        /// </summary>
        public virtual string InternalNote
        {
            get;
            set;
        }

        /// <summary>
        /// Null when no article work item is linked.
        /// </summary>
        public virtual int? ArticleWorkItemI3D
        {
            get;
            set;
        }
    }
}
