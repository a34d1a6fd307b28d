/*
 * Sets up an AutoMapper profile that maps planned tasks between the data entities and the web
 * service DTOs. Most pairs are mapped both ways by member names through ReverseMap. The abstract
 * recurrence and action bases get one map per direction, and each lists its concrete subclasses
 * with Include, so mapping through the base type uses the map of the runtime subclass. Every
 * subclass pair named in those Include calls also has its own two-way map further down.
 */
using AutoMapper;
using Bradefen.Data.Entities.TaskManager;
using Bradefen.Data.Entities.TaskManager.Actions;
using Bradefen.Data.Entities.TaskManager.Recurrences;
using Bradefen.Data.WebServices.TaskManager;
using Bradefen.Data.WebServices.TaskManager.Actions;
using Bradefen.Data.WebServices.TaskManager.Recurrence;
using TaldaLia.Bradefen.WebServices.Entities.TaskManager;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.TaskManager
{
    /// <summary>
    /// Two-way mapping of planned tasks; the abstract action and recurrence map to the concrete
    /// subclass on either side.
    /// </summary>
    public class TaskManagementConfiguration : Profile
    {
        public TaskManagementConfiguration()
        {
            // ReverseMap adds the DTO-to-entity direction with the same member-name matching, so
            // one line covers both directions of the task itself.
            CreateMap<TaskManagementTask, TaskManagementTaskDTO>().ReverseMap();

            // Include makes this base map pick the subclass map at runtime. For example, a
            // TaskManagementWeeklyRecurrence held in a base-typed member comes out as a
            // TaskManagementWeeklyRecurrenceDTO and keeps its weekly members, instead of becoming
            // a plain base DTO.
            CreateMap<TaskManagementBaseRecurrence, TaskManagementBaseRecurrenceDTO>()
                .Include<TaskManagementDailyRecurrence, TaskManagementDailyRecurrenceDTO>()
                .Include<TaskManagementWeeklyRecurrence, TaskManagementWeeklyRecurrenceDTO>()
                .Include<TaskManagementMonthlyRecurrence, TaskManagementMonthlyRecurrenceDTO>()
                .Include<TaskManagementYearlyRecurrence, TaskManagementYearlyRecurrenceDTO>();
            // The DTO-to-entity direction has its own base map listing the same four subclasses,
            // so an incoming concrete recurrence DTO becomes the matching entity subclass.
            CreateMap<TaskManagementBaseRecurrenceDTO, TaskManagementBaseRecurrence>()
                .Include<TaskManagementDailyRecurrenceDTO, TaskManagementDailyRecurrence>()
                .Include<TaskManagementWeeklyRecurrenceDTO, TaskManagementWeeklyRecurrence>()
                .Include<TaskManagementMonthlyRecurrenceDTO, TaskManagementMonthlyRecurrence>()
                .Include<TaskManagementYearlyRecurrenceDTO, TaskManagementYearlyRecurrence>();
            // The Include calls above rely on these concrete pairs. ReverseMap gives each of them
            // its entity direction as well.
            CreateMap<TaskManagementDailyRecurrence, TaskManagementDailyRecurrenceDTO>().ReverseMap();
            CreateMap<TaskManagementWeeklyRecurrence, TaskManagementWeeklyRecurrenceDTO>().ReverseMap();
            CreateMap<TaskManagementMonthlyRecurrence, TaskManagementMonthlyRecurrenceDTO>().ReverseMap();
            CreateMap<TaskManagementYearlyRecurrence, TaskManagementYearlyRecurrenceDTO>().ReverseMap();
            CreateMap<TaskManagementRecurrenceWeekDays, TaskManagementRecurrenceWeekDaysDTO>().ReverseMap();

            // Actions follow the same base-plus-Include pattern as recurrences, with the helpdesk
            // and report subclasses.
            CreateMap<TaskManagementAction, TaskManagementActionDTO>()
                .Include<TaskManagementHelpdeskAction, TaskManagementHelpdeskActionDTO>()
                .Include<TaskManagementReportAction, TaskManagementReportActionDTO>();
            CreateMap<TaskManagementActionDTO, TaskManagementAction>()
                .Include<TaskManagementHelpdeskActionDTO, TaskManagementHelpdeskAction>()
                .Include<TaskManagementReportActionDTO, TaskManagementReportAction>();
            CreateMap<TaskManagementHelpdeskAction, TaskManagementHelpdeskActionDTO>().ReverseMap();
            CreateMap<TaskManagementReportAction, TaskManagementReportActionDTO>().ReverseMap();
            CreateMap<TaskManagementActionMember, TaskManagementActionMemberDTO>().ReverseMap();
            CreateMap<TaskManagementActionDepartment, TaskManagementActionDepartmentDTO>().ReverseMap();
            CreateMap<TaskManagementActionChecklist, TaskManagementActionChecklistDTO>().ReverseMap();
            CreateMap<TaskManagementActionSubstitute, TaskManagementActionSubstituteDTO>().ReverseMap();
            CreateMap<TaskManagementActionReport, TaskManagementActionReportDTO>().ReverseMap();
            CreateMap<TaskManagementActionCustomerMailRecipient, TaskManagementActionCustomerMailRecipientDTO>().ReverseMap();
            // Executed-at entries map only from entity to DTO; this profile registers no
            // DTO-to-entity map for them.
            CreateMap<TaskManagementActionExecutedAt, TaskManagementActionExecutedAtDTO>();
        }
    }
}
