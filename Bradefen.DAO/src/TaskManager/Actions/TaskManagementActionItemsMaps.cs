using Bradefen.Data.Entities.TaskManager.Actions;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.ProjectTicket;

namespace Bradefen.DAO.Mappings.TaskManager.Actions;

/// <summary>
/// The lists of a task action, each keyed by TaskManagementActionI3D (mapped by the action). Tables: TaskManagementActionChecklist
/// (update script 11058), TaskManagementActionReport and TaskManagementActionCustomerMailRecipient (their Create statements),
/// TaskManagementActionSubstitute (statement CreateTaskManagementActionSubstitute); names chosen here: TaskManagementActionMember
/// after them, the employees' key EmployeeI3D, the other columns after the properties.
/// </summary>
public class TaskManagementActionMemberMaps : BaseMaps<TaskManagementActionMember>
{
    public TaskManagementActionMemberMaps()
    {
        Table("TaskManagementActionMember");
        References(x => x.Employee).Column("EmployeeI3D");
    }
}

public class TaskManagementActionSubstituteMaps : BaseMaps<TaskManagementActionSubstitute>
{
    public TaskManagementActionSubstituteMaps()
    {
        Table("TaskManagementActionSubstitute");
        References(x => x.Employee).Column("EmployeeI3D");
    }
}

public class TaskManagementActionChecklistMaps : BaseMaps<TaskManagementActionChecklist>
{
    public TaskManagementActionChecklistMaps()
    {
        Table("TaskManagementActionChecklist");
        Map(x => x.ChecklistI3D).Nullable();
        Map(x => x.BradefenChecklistI3D).Nullable();
    }
}

public class TaskManagementActionReportMaps : BaseMaps<TaskManagementActionReport>
{
    public TaskManagementActionReportMaps()
    {
        Table("TaskManagementActionReport");
        Map(x => x.ReportDataI3D);
    }
}

public class TaskManagementActionCustomerMailRecipientMaps : BaseMaps<TaskManagementActionCustomerMailRecipient>
{
    public TaskManagementActionCustomerMailRecipientMaps()
    {
        Table("TaskManagementActionCustomerMailRecipient");
        Map(x => x.ContactPersonI3D).Nullable();
        Map(x => x.Adviser).CustomType<AdviserType>().Nullable();
        Map(x => x.EmployeeI3D).Nullable();
        Map(x => x.EmailAddress);
        Map(x => x.DepartmentI3D).Nullable();
        Map(x => x.TicketProjectMemberType).CustomType<TicketProjectMemberType>().Nullable();
    }
}
