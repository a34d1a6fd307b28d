/*
 * Reads, saves and deletes planned tasks, each pairing an action with an optional recurrence, and
 * runs them. The three Execute methods reach RunAction, which carries out report actions only and
 * gives an error for any other action: SendReports turns each report into a PDF and mails it to
 * the addresses GetMailAddresses collects. Execute records each successful run as an executed-at
 * entry and, when asked, counts the run and moves the recurrence's next execution date on.
 * GetExecutionDates, with FallsOn and FallsOnDayOfMonth, walks the calendar day by day from the
 * recurrence's start; saving, running and the next-date query all use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Mail;
using Bradefen.BusinessLogic.ReportEngine;
using Bradefen.BusinessLogic.TaskManager;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.TaskManager;
using Bradefen.Data.Entities.TaskManager.Actions;
using Bradefen.Data.Entities.TaskManager.Recurrences;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Data.WebServices.TaskManager;
using Bradefen.Data.WebServices.TaskManager.Recurrence;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Mail.Enums;
using TaldaLia.Bradefen.WebServices.Entities.TaskManager;

namespace Bradefen.BusinessLogic.WebServices.TaskManager
{
    /// <summary>
    /// Planned tasks (an action with a recurrence): reading, saving, deleting, their execution log and
    /// the dates on which their recurrence falls.
    /// </summary>
    public class TaskManagementTaskWebServiceBL : BaseBL
    {
        /// <summary>
        /// How far ahead the recurrence is searched for its next dates.
        /// </summary>
        private const int SearchDays = 366 * 20;

        public TaskManagementTaskWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Each criterion the filter gives adds one more Where, so all given criteria must hold. A
        /// non-null but empty id list matches no task, and a Type other than Helpdesk or Report
        /// sets no limit. The customer criterion accepts a task whose helpdesk or report action
        /// names one of the customers.
        /// </summary>
        public async Task<Result<PagingList<TaskManagementTaskDTO>>> GetTasks(int page, int entriesPerPage, GetTasksFilter filter)
        {
            IQueryable<TaskManagementTask> query = Session.GetGenericDAO<TaskManagementTask>().Query();
            if (filter != null)
            {
                if (filter.I3Ds != null) query = query.Where(t => filter.I3Ds.Contains(t.I3D));
                if (filter.Status != null) query = query.Where(t => t.Status == filter.Status.Value);
                if (filter.Type == TaskManagementActionType.Helpdesk) query = query.Where(t => t.Action is TaskManagementHelpdeskAction);
                if (filter.Type == TaskManagementActionType.Report) query = query.Where(t => t.Action is TaskManagementReportAction);
                if (filter.ContractI3Ds != null)
                    query = query.Where(t => filter.ContractI3Ds.Contains(((TaskManagementHelpdeskAction)t.Action).Contract.I3D));
                if (filter.HelpdeskTypeI3Ds != null)
                    query = query.Where(t => filter.HelpdeskTypeI3Ds.Contains(((TaskManagementHelpdeskAction)t.Action).Type.I3D));
                if (filter.CustomerI3Ds != null)
                    query = query.Where(t => filter.CustomerI3Ds.Contains(((TaskManagementHelpdeskAction)t.Action).Customer.I3D)
                                             || filter.CustomerI3Ds.Contains(((TaskManagementReportAction)t.Action).Customer.I3D));
            }

            // Counted before paging, so the total covers all matching tasks, not just the page.
            int count = query.Count();
            // Ordering by I3D gives the pages a fixed order. The page number is one-based, and the
            // skip is worked out in long and capped at int.MaxValue so a large page number cannot
            // overflow; for example, page 3 with 20 per page skips 40.
            List<TaskManagementTask> tasks = query.OrderBy(t => t.I3D)
                .Skip((int)Math.Min(int.MaxValue, (long)(page - 1) * entriesPerPage)).Take(entriesPerPage).ToList();
            var dtos = ObjectMapper.Map<List<TaskManagementTask>, List<TaskManagementTaskDTO>>(tasks);
            return Result<PagingList<TaskManagementTaskDTO>>.AsSuccess(
                new PagingList<TaskManagementTaskDTO>(dtos, count, page, entriesPerPage));
        }

        public async Task<Result<TaskManagementTaskDTO>> SaveOrUpdateTask(TaskManagementTaskDTO taskDTO, AppUser user)
        {
            var task = ObjectMapper.Map<TaskManagementTaskDTO, TaskManagementTask>(taskDTO);
            var dao = Session.GetGenericDAO<TaskManagementTask>();
            // An I3D of 0 marks a new task, and only a new task gets a creator and creation date;
            // the change fields are set on every save.
            if (task.I3D == 0)
            {
                task.CreatedBy = user?.Employee;
                task.CreatedDate = DateTime.Now;
            }
            task.ChangedBy = user?.Employee;
            task.ChangedDate = DateTime.Now;
            if (task.Recurrence != null)
            {
                // Casting to DateTime? makes FirstOrDefault give null when the recurrence has no
                // date left, instead of DateTime.MinValue.
                task.Recurrence.NextExecutionDate = GetExecutionDates(task.Recurrence, DateTime.Now, 1).Cast<DateTime?>().FirstOrDefault();
            }

            task = await dao.SaveOrUpdate(task);
            return Result<TaskManagementTaskDTO>.AsSuccess(ObjectMapper.Map<TaskManagementTask, TaskManagementTaskDTO>(task));
        }

        public async Task<Result> DeleteTaskByI3D(int taskI3D)
        {
            var dao = Session.GetGenericDAO<TaskManagementTask>();
            // Loaded first so that a missing id gives an error result instead of a delete of
            // nothing.
            TaskManagementTask task = await dao.GetById(taskI3D);
            if (task == null)
            {
                return Result.AsError($"Task {taskI3D} not found.");
            }

            await dao.Delete(task);
            return Result.AsSuccess();
        }

        /// <summary>
        /// Runs the task when its next execution date has come and moves the recurrence on; a task
        /// that is not due yet is left as it is.
        /// </summary>
        public async Task<Result> ExecuteTask(int taskI3D, AppUser user)
        {
            TaskManagementTask task = await Session.GetGenericDAO<TaskManagementTask>().GetById(taskI3D);
            if (task == null)
            {
                return Result.AsError($"Task {taskI3D} not found.");
            }

            // A task without a recurrence or next date, or one not due yet, is reported as success
            // without running.
            if (task.Recurrence?.NextExecutionDate == null || task.Recurrence.NextExecutionDate > DateTime.Now)
            {
                return Result.AsSuccess();
            }

            // true: the run is counted and the recurrence moved on.
            return await Execute(task, user, true);
        }

        /// <summary>
        /// Runs the task at once, whatever its schedule says, and records the run.
        /// </summary>
        public async Task<Result> ExecuteTaskNow(int taskI3D, AppUser user)
        {
            TaskManagementTask task = await Session.GetGenericDAO<TaskManagementTask>().GetById(taskI3D);
            // false: the run is recorded, but the count and next date stay as they are, so the
            // schedule is unchanged.
            return task == null ? Result.AsError($"Task {taskI3D} not found.") : await Execute(task, user, false);
        }

        /// <summary>
        /// Runs the task's action once as a test: nothing is recorded and the schedule stays.
        /// </summary>
        public async Task<Result> ExecuteTaskTest(int taskI3D, AppUser user)
        {
            TaskManagementTask task = await Session.GetGenericDAO<TaskManagementTask>().GetById(taskI3D);
            return task == null ? Result.AsError($"Task {taskI3D} not found.") : await RunAction(task.Action, user);
        }

        public async Task<Result<List<TaskManagementActionExecutedAtDTO>>> GetAllTaskExecutedAt()
        {
            IList<TaskManagementActionExecutedAt> entries = await Session.GetGenericDAO<TaskManagementActionExecutedAt>().GetList();
            return Result<List<TaskManagementActionExecutedAtDTO>>.AsSuccess(
                ObjectMapper.Map<IList<TaskManagementActionExecutedAt>, List<TaskManagementActionExecutedAtDTO>>(entries));
        }

        public async Task<Result<List<TaskManagementActionExecutedAtDTO>>> GetTaskExecutedAtByI3D(int taskI3D, bool onlyLatestEntry)
        {
            TaskManagementTask task = await Session.GetGenericDAO<TaskManagementTask>().GetById(taskI3D);
            if (task == null)
            {
                return Result<List<TaskManagementActionExecutedAtDTO>>.AsError($"Task {taskI3D} not found.");
            }

            int actionI3D = task.Action.I3D;
            // Gets the entries of the task's action, newest first. The whole list is loaded and
            // onlyLatestEntry then keeps just the first, so a task that never ran gives an empty
            // list either way.
            IEnumerable<TaskManagementActionExecutedAt> entries = Session.GetGenericDAO<TaskManagementActionExecutedAt>().Query()
                .Where(e => e.Action.I3D == actionI3D).OrderByDescending(e => e.ExecutedAt).ToList();
            if (onlyLatestEntry)
            {
                entries = entries.Take(1);
            }

            return Result<List<TaskManagementActionExecutedAtDTO>>.AsSuccess(
                ObjectMapper.Map<List<TaskManagementActionExecutedAt>, List<TaskManagementActionExecutedAtDTO>>(entries.ToList()));
        }

        /// <summary>
        /// The next dates of the given recurrence, after the latest run of the action (or from now when
        /// it never ran); one date when no amount is asked for.
        /// </summary>
        public async Task<Result<IList<DateTime>>> GetTaskNextExecutionDate(int taskManagementActionI3D,
            TaskManagementBaseRecurrenceDTO recurrenceDTO, int? amountOfDatesRequested)
        {
            var recurrence = ObjectMapper.Map<TaskManagementBaseRecurrenceDTO, TaskManagementBaseRecurrence>(recurrenceDTO);
            // The cast to DateTime? lets Max give null when the action has never run.
            DateTime? lastRun = Session.GetGenericDAO<TaskManagementActionExecutedAt>().Query()
                .Where(e => e.Action.I3D == taskManagementActionI3D)
                .Select(e => (DateTime?)e.ExecutedAt).Max();
            // Takes the later of the last run and now: a last run tomorrow at 10:00 makes the
            // search start then, while a past run makes it start now.
            DateTime after = lastRun != null && lastRun > DateTime.Now ? lastRun.Value : DateTime.Now;
            // The recurrence comes from the DTO, so its CountOfRecurrence and NumberOfRecurrence
            // decide how many dates are still left.
            return Result<IList<DateTime>>.AsSuccess(GetExecutionDates(recurrence, after, amountOfDatesRequested ?? 1));
        }

        private async Task<Result> Execute(TaskManagementTask task, AppUser user, bool advanceRecurrence)
        {
            // A failed action returns at once: no executed-at entry is written and the recurrence
            // is not touched.
            Result result = await RunAction(task.Action, user);
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            await Session.GetGenericDAO<TaskManagementActionExecutedAt>().Save(new TaskManagementActionExecutedAt
            {
                Action = task.Action,
                ExecutedAt = DateTime.Now,
                ExecutedFromEmployeeI3D = user?.Employee?.I3D
            });

            TaskManagementBaseRecurrence recurrence = task.Recurrence;
            if (advanceRecurrence && recurrence != null)
            {
                // The run is counted before the next date is sought, so NumberOfRecurrence
                // includes it. With NumberOfRecurrence 3 and a count of 2, the count becomes 3, no
                // date is found and the task is marked Finished.
                recurrence.CountOfRecurrence = (recurrence.CountOfRecurrence ?? 0) + 1;
                recurrence.NextExecutionDate = GetExecutionDates(recurrence, DateTime.Now, 1).Cast<DateTime?>().FirstOrDefault();
                if (recurrence.NextExecutionDate == null)
                {
                    task.Status = ProjectStatus.Finished;
                }
                // The task is saved only on this path; without advancing, only the executed-at
                // entry is stored.
                await Session.GetGenericDAO<TaskManagementTask>().SaveOrUpdate(task);
            }

            return result;
        }

        /// <summary>
        /// Carries out the action: a report action mails its reports. Opening a helpdesk order has no
        /// business logic in this tree yet, so such a run is refused with an error rather than recorded.
        /// </summary>
        private async Task<Result> RunAction(TaskManagementAction action, AppUser user)
        {
            // A null action falls into the error branch, with "missing" in the message.
            return action is TaskManagementReportAction reportAction
                ? await SendReports(reportAction, user)
                : Result.AsError($"Executing a {action?.GetType().Name ?? "missing"} action is not available.");
        }

        /// <summary>
        /// Runs each report of the action to PDF with the user's parameters and mails them, with the
        /// action's subject and body, to its recipients: one mail to all, or one to each when
        /// SendSeparateEmails is set.
        /// </summary>
        private async Task<Result> SendReports(TaskManagementReportAction action, AppUser user)
        {
            var reportBL = new ReportDataBL(Session);
            // The user's report parameters are fetched once and used for every report.
            var parameters = (await new ReportGroupBL(Session).GetUserParameters(user)).Data;
            var attachments = new List<MailAttachmentDTO>();
            // No reports means no attachments; the mails are still sent.
            foreach (TaskManagementActionReport actionReport in action.Reports.EmptyIfNull())
            {
                var report = await reportBL.GetReportData(actionReport.ReportDataI3D);
                // One missing report stops the whole run before any mail goes out.
                if (report == null)
                {
                    return Result.AsError($"Der Report {actionReport.ReportDataI3D} wurde nicht gefunden.");
                }

                // The action names no report group.
                Result<System.IO.MemoryStream> pdf = await reportBL.ConvertReportToPdfStream(report, null, user, parameters, false, false, false);
                if (pdf.Status == ResultStatus.Error)
                {
                    return pdf;
                }
                // The stream is disposed once its bytes are copied into the attachment.
                using (pdf.Data)
                {
                    attachments.Add(new MailAttachmentDTO { AttachmentName = $"{report.Name}.pdf", AttachmentData = pdf.Data.ToArray() });
                }
            }

            List<MailRecipientDTO> recipients = (await GetMailAddresses(action)).Select(a => new MailRecipientDTO { RecipientAddress = a }).ToList();
            var mailSettings = await new MailSettingsBL(Session).GetMailSettings();
            var body = new MailBodyDTO { Type = BradefenMailBodyType.RTF, Text = action.MailBodyAsRtf };
            var mailBL = new SendMailWebserviceBL(Session);
            // Separate mailing makes one group per recipient; otherwise there is a single group of
            // all. Each group is one mail with the same subject, body and attachments. With no
            // addresses, separate mailing sends nothing and joint mailing sends one mail with no
            // recipients.
            foreach (MailRecipientDTO[] to in action.SendSeparateEmails ? recipients.Select(r => new[] { r }).ToList() : new List<MailRecipientDTO[]> { recipients.ToArray() })
            {
                Result sent = await mailBL.SendAndWaitForMail(new LoggedInUser(user), to, null, null, new MailSubjectDTO { SubjectText = action.MailSubject }, body,
                    attachments.ToArray(), null, null, null, null, null, mailSettings);
                // The first failed mail stops the loop; mails already sent to earlier groups stay
                // sent.
                if (sent.Status == ResultStatus.Error)
                {
                    return sent;
                }
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// The addresses of the action's recipients: the address given, the contact person's, the
        /// employee's, or the customer's adviser's of the given kind.
        /// </summary>
        private async Task<List<string>> GetMailAddresses(TaskManagementReportAction action)
        {
            var addresses = new List<string>();
            var employeeI3Ds = new List<int>();
            foreach (var recipient in action.MailReceiver.EmptyIfNull())
            {
                // Added even when empty or null; blanks are dropped at the end.
                addresses.Add(recipient.EmailAddress);
                if (recipient.ContactPersonI3D != null)
                {
                    // When GetById gives null, null is added here and dropped at the end.
                    addresses.Add((await Session.GetGenericDAO<ContactPerson>().GetById(recipient.ContactPersonI3D.Value))?.GetMailAddress());
                }
                if (recipient.EmployeeI3D != null)
                {
                    // Employees and advisers are collected as ids and loaded in one query after
                    // the loop.
                    employeeI3Ds.Add(recipient.EmployeeI3D.Value);
                }
                // Adviser kinds other than 1 to 6, or an action without a customer, give no
                // adviser.
                int? adviserI3D = recipient.Adviser switch
                {
                    AdviserType.Adviser1 => action.Customer?.Adviser1I3D,
                    AdviserType.Adviser2 => action.Customer?.Adviser2I3D,
                    AdviserType.Adviser3 => action.Customer?.Adviser3I3D,
                    AdviserType.Adviser4 => action.Customer?.Adviser4I3D,
                    AdviserType.Adviser5 => action.Customer?.Adviser5I3D,
                    AdviserType.Adviser6 => action.Customer?.Adviser6I3D,
                    _ => null
                };
                if (adviserI3D != null)
                {
                    employeeI3Ds.Add(adviserI3D.Value);
                }
            }

            if (employeeI3Ds.Any())
            {
                addresses.AddRange((await Session.GetGenericDAO<EmployeeCompact>().GetList(e => employeeI3Ds.Contains(e.I3D))).Select(e => e.Email));
            }

            // Blank addresses are dropped and duplicates removed with the default, case-sensitive
            // string comparison. An address reached through several recipients is therefore mailed
            // once.
            return addresses.Where(a => !string.IsNullOrWhiteSpace(a)).Distinct().ToList();
        }

        /// <summary>
        /// The execution dates after <paramref name="after"/>: each day on which the recurrence falls,
        /// moved ExecuteDaysBefore days ahead of the appointment, at ExecuteAfterTime (or the
        /// appointment's time); it stops at EndTime and after NumberOfRecurrence runs.
        /// </summary>
        internal static IList<DateTime> GetExecutionDates(TaskManagementBaseRecurrence recurrence, DateTime after, int amount)
        {
            var dates = new List<DateTime>();
            // Runs already made count against NumberOfRecurrence.
            int count = recurrence.CountOfRecurrence ?? 0;
            DateTime start = recurrence.StartTime.Date;
            // The calendar is walked one day at a time from the start date, for at most SearchDays
            // days, until amount dates are found.
            for (int i = 0; i < SearchDays && dates.Count < amount; i++)
            {
                DateTime day = start.AddDays(i);
                // The day at midnight is compared, so the end day itself is still searched when
                // EndTime is at or after its midnight.
                if (recurrence.EndTime != null && day > recurrence.EndTime.Value)
                {
                    break;
                }
                if (!FallsOn(recurrence, day))
                {
                    continue;
                }

                // An appointment on day 10 with ExecuteDaysBefore 2 and ExecuteAfterTime 08:00
                // runs on day 8 at 08:00.
                DateTime execution = day.AddDays(-(recurrence.ExecuteDaysBefore ?? 0))
                                     + (recurrence.ExecuteAfterTime ?? recurrence.AppointmentStart.TimeOfDay);
                // Only dates strictly later than the given moment count, so a run just made at
                // that moment is not returned again.
                if (execution <= after)
                {
                    continue;
                }
                // Checked only once a due date is found: with NumberOfRecurrence 5 and a count of
                // 3, two dates are returned and the search stops at the third.
                if (recurrence.NumberOfRecurrence != null && count + dates.Count >= recurrence.NumberOfRecurrence)
                {
                    break;
                }
                dates.Add(execution);
            }

            return dates;
        }

        private static bool FallsOn(TaskManagementBaseRecurrence recurrence, DateTime day)
        {
            DateTime start = recurrence.StartTime.Date;
            // Counts whole months between the two months: a start in month 11 and a day in month 2
            // of the next year give 12 + 2 - 11 = 3.
            int months = (day.Year - start.Year) * 12 + day.Month - start.Month;
            switch (recurrence)
            {
                case TaskManagementDailyRecurrence daily:
                    // EveryWeekday means Monday to Friday. Otherwise the task falls on every
                    // DayInterval-th day from the start, so interval 3 gives days 0, 3 and 6.
                    // Math.Max keeps a zero or negative interval from dividing by zero.
                    return daily.EveryWeekday
                        ? day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday
                        : (day - start).Days % Math.Max(1, daily.DayInterval ?? 1) == 0;
                case TaskManagementWeeklyRecurrence weekly:
                    // Counts the week index from the Monday-based week holding the start.
                    // (DayOfWeek + 6) % 7 gives the days since Monday, so a Wednesday start adds
                    // 2, and the Monday five days later falls in week (5 + 2) / 7 = 1.
                    int weeks = ((day - start).Days + ((int)start.DayOfWeek + 6) % 7) / 7;
                    return weekly.Days != null && weekly.Days.Any(d => d.WeekDay == day.DayOfWeek)
                           && weeks % Math.Max(1, weekly.EveryNWeeks) == 0;
                case TaskManagementMonthlyRecurrence monthly:
                    // Counts months from the start month, so MonthInterval 2 takes every other
                    // month from there.
                    return months % Math.Max(1, monthly.MonthInterval) == 0
                           && FallsOnDayOfMonth(day, monthly.DayOfMonth, monthly.WeekInterval, monthly.WeekDay);
                case TaskManagementYearlyRecurrence yearly:
                    // Only the month is checked, so this falls every year from the start on.
                    return day.Month == yearly.Month
                           && FallsOnDayOfMonth(day, yearly.DayOfMonth, yearly.WeekInterval, yearly.WeekDay);
                default:
                    // An unknown recurrence type never falls, so it yields no dates.
                    return false;
            }
        }

        /// <summary>
        /// Either the given day of the month (the last day in shorter months), or the
        /// WeekInterval-th WeekDay of the month, e.g. 2 and Tuesday for the second Tuesday.
        /// </summary>
        private static bool FallsOnDayOfMonth(DateTime day, int? dayOfMonth, int? weekInterval, DayOfWeek? weekDay)
        {
            if (dayOfMonth != null)
            {
                // A given day of month takes precedence; weekInterval and weekDay are then
                // ignored.
                return day.Day == Math.Min(dayOfMonth.Value, DateTime.DaysInMonth(day.Year, day.Month));
            }

            // (Day - 1) / 7 + 1 numbers the weekday's occurrence in the month: days 1 to 7 give 1,
            // and day 10 gives 2. A null weekInterval never matches.
            return weekDay != null && day.DayOfWeek == weekDay && (day.Day - 1) / 7 + 1 == weekInterval;
        }
    }
}
