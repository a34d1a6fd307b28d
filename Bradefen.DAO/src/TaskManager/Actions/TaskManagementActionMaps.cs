using Bradefen.Data.Entities.TaskManager.Actions;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TaskManager.Actions;

/// <summary>
/// What a planned task does: one table TaskManagementAction for all kinds of action (the statements add the columns of
/// both kinds to it, e.g. AddMailSubjectToTaskManagementAction, AddSubstitutionStartToTaskManagementAction). Names chosen
/// here: the kind in the column ActionType with the values of TaskManagementActionType (Helpdesk 1, Report 3).
/// </summary>
public class TaskManagementActionMaps : BaseMaps<TaskManagementAction>
{
    public TaskManagementActionMaps()
    {
        Table("TaskManagementAction");
        DiscriminateSubClassesOnColumn("ActionType", 0);
    }
}

/// <summary>
/// An action that opens a ticket. Names chosen here: the responsible employee's key ResponsiblePersonI3D, the other columns
/// after the properties; the lists are keyed by TaskManagementActionI3D (update script statement
/// MakeTaskManagementActionI3DsNullableForNHibernateFix) and saved with the action; customer, contact person and the ticket
/// priority, type, category and state by CustomerI3D, ContactI3D, PriorityI3D, TypeI3D, CategoryI3D and StateI3D. Contract,
/// master data list and departments are not mapped: their entities have no mapping yet.
/// </summary>
public class TaskManagementHelpdeskActionMaps : SubclassMap<TaskManagementHelpdeskAction>
{
    public TaskManagementHelpdeskActionMaps()
    {
        DiscriminatorValue((int)Data.Entities.TaskManager.TaskManagementActionType.Helpdesk);
        References(x => x.ResponsiblePerson).Column("ResponsiblePersonI3D");
        References(x => x.Customer).Column("CustomerI3D");
        References(x => x.ContactPerson).Column("ContactI3D");
        References(x => x.Priority).Column("PriorityI3D");
        References(x => x.Type).Column("TypeI3D");
        References(x => x.Category).Column("CategoryI3D");
        References(x => x.State).Column("StateI3D");
        Map(x => x.IsImportant);
        HasMany(x => x.Members).KeyColumn("TaskManagementActionI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Checklists).KeyColumn("TaskManagementActionI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Substitutes).KeyColumn("TaskManagementActionI3D").Cascade.AllDeleteOrphan();
        Map(x => x.SubstitutionStart).Nullable();
        Map(x => x.SubstitutionEnd).Nullable();
        Map(x => x.PlannedDurationInHours).Nullable();
        Map(x => x.IsOnlyInternalVisible);
        Map(x => x.DueDateOffset);
        Map(x => x.InternalNote).Length(int.MaxValue);
        Map(x => x.ArticleWorkItemI3D).Nullable();
    }
}

/// <summary>
/// An action that mails reports (MailSubject, MailBodyAsRtf and SendSeparateEmails named by statements); its reports and
/// recipients are keyed by TaskManagementActionI3D and saved with it; the customer by CustomerI3D.
/// </summary>
public class TaskManagementReportActionMaps : SubclassMap<TaskManagementReportAction>
{
    public TaskManagementReportActionMaps()
    {
        DiscriminatorValue((int)Data.Entities.TaskManager.TaskManagementActionType.Report);
        References(x => x.Customer).Column("CustomerI3D");
        HasMany(x => x.Reports).KeyColumn("TaskManagementActionI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.MailReceiver).KeyColumn("TaskManagementActionI3D").Cascade.AllDeleteOrphan();
        Map(x => x.MailSubject);
        Map(x => x.MailBodyAsRtf).Length(int.MaxValue);
        Map(x => x.SendSeparateEmails);
    }
}
