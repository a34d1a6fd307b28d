/*
 * Computes the next run time, as Unix seconds, for backup schedules. GetNextBackupJobRuntime walks
 * each backup rule's schedules and asks GetNextScheduleRuntime for the next time after a given
 * moment, keeping only the earliest result. GetNextScheduleRuntime picks a method by frequency
 * type. The hourly path passes candidates through an optional time-of-day window and optional
 * weekday flags, while daily, weekly and monthly add SecondsPast to the start of the day, week or
 * month. A return of 0 means no next run, and the rule walker drops it.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile;
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup 
{
    public class RmmBackupScheduler 
    {
        /// <summary>
        /// Moves targetDateTime into the FromTime–ToTime window by whole-hour steps, keeping its
        /// minute. It returns false when the result lies past the window end.
        /// </summary>
        public bool UpdateToRestrictedHourlyRuntime(ScheduleConfig scheduleConfig, DateTimeOffset targetDateTime, out DateTimeOffset actualRuntime) 
        {
            DateTimeOffset startTime = targetDateTime;
            DateTimeOffset endTime = targetDateTime;
            DateTimeOffset hourly;

            endTime = new DateTimeOffset(endTime.Date, endTime.Offset)
                .AddHours(scheduleConfig.ToTime.Hour)
                .AddMinutes(scheduleConfig.ToTime.Minutes);

            startTime = new DateTimeOffset(startTime.Date, startTime.Offset)
                .AddHours(scheduleConfig.FromTime.Hour)
                .AddMinutes(scheduleConfig.FromTime.Minutes);

            // The window crosses midnight, or is empty when start equals end. If the end is still
            // ahead of the target, the window began yesterday. Otherwise it ends tomorrow.
            // Example: 22:00–06:00 with target 23:15 makes the end 06:00 next day, and 23:15 is
            // kept.
            if (startTime >= endTime) {
                if (endTime >= targetDateTime) {
                    startTime = startTime.AddDays(-1);
                } else {
                    endTime = endTime.AddDays(1);
                }
            } else if (endTime < targetDateTime && startTime < targetDateTime) {
                // Today's window is already over, so use tomorrow's window.
                startTime = startTime.AddDays(1);
                endTime = endTime.AddDays(1);
            }

            // Steps forward an hour at a time until inside the window. Example: window
            // 09:00–17:00, target 07:30 gives 08:30, then 09:30.
            for (hourly = targetDateTime; hourly < startTime && hourly < endTime; hourly = hourly.AddHours(1));

            actualRuntime = hourly;
            return actualRuntime <= endTime;
        }

        public bool IsDayValidRuntime(ScheduleConfig scheduleConfig, DateTimeOffset dateTime) {
            int weekday = (int)dateTime.DayOfWeek;

            // With day restriction off, every weekday is allowed.
            if (!scheduleConfig.RestrictDays) {
                return true;
            }

            switch (weekday) {
                case (int)DayOfWeek.Sunday:
                    return scheduleConfig.DaysSelect.Sunday;
                case (int)DayOfWeek.Monday:
                    return scheduleConfig.DaysSelect.Monday;
                case (int)DayOfWeek.Tuesday:
                    return scheduleConfig.DaysSelect.Tuesday;
                case (int)DayOfWeek.Wednesday:
                    return scheduleConfig.DaysSelect.Wednesday;
                case (int)DayOfWeek.Thursday:
                    return scheduleConfig.DaysSelect.Thursday;
                case (int)DayOfWeek.Friday:
                    return scheduleConfig.DaysSelect.Friday;
                case (int)DayOfWeek.Saturday:
                    return scheduleConfig.DaysSelect.Saturday;
                // Only reached for values outside the seven DayOfWeek members.
                default:
                    return false;
            }
        }

        public bool GetNextActualRuntime(ScheduleConfig scheduleConfig, DateTimeOffset targetRuntime, out DateTimeOffset actualRuntime) 
        {
            // Without a runtime restriction the target is used as is, and the method always
            // returns true.
            if (scheduleConfig.RestrictRuntime) {
                if (!UpdateToRestrictedHourlyRuntime(scheduleConfig, targetRuntime, out actualRuntime)) {
                    return false;
                }
            } else {
                actualRuntime = targetRuntime;
            }

            return true;
        }

        public DateTimeOffset GetNextTargetRuntime(ScheduleConfig scheduleConfig, DateTimeOffset targetRuntime) 
        {
            int minutesPast = targetRuntime.Minute;
            DateTimeOffset targetDateTime = targetRuntime.AddDays(1);
    
            // Jumps to midnight of the next day plus the same minute. Example: 14:25 becomes 00:25
            // next day. The window step in UpdateToRestrictedHourlyRuntime then walks forward to
            // the window start.
            targetDateTime = new DateTimeOffset(targetDateTime.Date, targetDateTime.Offset).AddMinutes(minutesPast);

            return targetDateTime;
        }

        public long GetNextScheduleHourly(ScheduleConfig scheduleConfig, DateTimeOffset lastExecutionTime, TimeZoneInfo timeZoneInfo) 
        {
            var secondsPast = scheduleConfig.SecondsPast;
            // Integer division drops leftover seconds: 1830 gives 30 minutes. Values of 60 or more
            // carry into later hours.
            long minutesPast = secondsPast / 60;
            DateTimeOffset nextRun = lastExecutionTime;
            DateTimeOffset searchEnd;
      
            nextRun = new DateTimeOffset(lastExecutionTime.Date, lastExecutionTime.Offset)
                .AddHours(lastExecutionTime.Hour)
                .AddMinutes(minutesPast);

            // Advances hour by hour until the candidate is later than the current time, not just
            // later than the last run.
            while (nextRun <= new DateTimeOffset(DateTime.Now)) {
                nextRun = nextRun.AddHours(1);
            }

            // Weekday search is bounded to seven days after the last execution. The do-while still
            // tries at least one candidate even if that bound has passed.
            searchEnd = lastExecutionTime.AddDays(7);

            do {
                if (!GetNextActualRuntime(scheduleConfig, nextRun, out DateTimeOffset actualRuntime)) {
                    return 0;
                }

                if (IsDayValidRuntime(scheduleConfig, actualRuntime)) {
                    return actualRuntime.ToUnixTimeSeconds();
                }

                // Weekday rejected: retry from the next day's first candidate.
                nextRun = GetNextTargetRuntime(scheduleConfig, nextRun);
            } while (nextRun <= searchEnd);
      
            return 0;
        }

        public long GetNextScheduleDaily(ScheduleConfig scheduleConfig, DateTimeOffset lastExecution, TimeZoneInfo timeZoneInfo) 
        {
            DateTime lastExecutionDate = lastExecution.Date;
            // Uses the zone's UTC offset at the present moment, not the offset in force on the
            // last-execution date.
            DateTimeOffset startOfDay = new(lastExecutionDate, timeZoneInfo.GetUtcOffset(DateTime.UtcNow));
            DateTimeOffset nextRun = new(startOfDay.AddSeconds(scheduleConfig.SecondsPast).DateTime, timeZoneInfo.GetUtcOffset(DateTime.UtcNow));

            // Example: SecondsPast 7200 with a last run at 03:00 gives 02:00, which is not later,
            // so the result is 02:00 next day.
            while (nextRun <= lastExecution) {
                nextRun = nextRun.AddDays(1);
            }

            return nextRun.ToUnixTimeSeconds();
        }

        public long GetNextScheduleWeekly(ScheduleConfig scheduleConfig, DateTimeOffset lastExecuted, TimeZoneInfo timeZoneInfo) 
        {
            DateTime lastExecutedDate = lastExecuted.Date;
            DateTimeOffset nextRun = new(lastExecutedDate, timeZoneInfo.GetUtcOffset(DateTime.UtcNow));
            DayOfWeek firstdow = DayOfWeek.Sunday;

            // Rewinds to the Sunday on or before the last-execution date, so SecondsPast counts
            // from the start of the week.
            while (nextRun.DayOfWeek != firstdow) {
                nextRun = nextRun.AddDays(-1);
            }

            // SecondsPast can span days: 90000 lands on Monday 01:00.
            nextRun = nextRun.AddSeconds(scheduleConfig.SecondsPast);

            while (nextRun <= lastExecuted) {
                nextRun = nextRun.AddDays(7);
            }

            return nextRun.ToUnixTimeSeconds();
        }

        public long GetNextScheduleMonthly(ScheduleConfig scheduleConfig, DateTimeOffset lastExecuted, TimeZoneInfo timeZoneInfo) 
        {
            DateTime lastExecutedDate = lastExecuted.Date;
            DateTimeOffset nextRun = new(lastExecutedDate, timeZoneInfo.GetUtcOffset(DateTime.UtcNow));

            // Subtracting Day − 1 days moves to the first of the month; SecondsPast below counts
            // from there.
            nextRun = new DateTimeOffset(nextRun.Date.AddDays(1 - nextRun.Day), nextRun.Offset);
            nextRun = nextRun.AddHours(0);
            nextRun = nextRun.AddMinutes(0);
            nextRun = nextRun.AddSeconds(0);

            nextRun = nextRun.AddSeconds(scheduleConfig.SecondsPast);

            while (nextRun <= lastExecuted) {
                nextRun = nextRun.AddMonths(1);
            }

            return nextRun.ToUnixTimeSeconds();
        }

        public long GetNextScheduleRuntime(ScheduleConfig scheduleConfig, long after, TimeZoneInfo timeZoneInfo) 
        {
            // Converts the Unix time into the target zone, so date parts used by the helpers are
            // local to that zone.
            DateTimeOffset lastExecuted = TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeSeconds(after), timeZoneInfo);

            var frequency = (FrequencyTypeEnum)scheduleConfig.FrequencyType;

            switch (frequency) {
                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_HOURLY:
                    return GetNextScheduleHourly(scheduleConfig, lastExecuted, timeZoneInfo);

                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_DAILY:
                    return GetNextScheduleDaily(scheduleConfig, lastExecuted, timeZoneInfo);

                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_WEEKLY:
                    return GetNextScheduleWeekly(scheduleConfig, lastExecuted, timeZoneInfo);

                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_MONTHLY:
                    return GetNextScheduleMonthly(scheduleConfig, lastExecuted, timeZoneInfo);

                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_ONCEONLY:
                    // Here SecondsPast is an absolute Unix time. It is returned only if it is
                    // later than after. Negative values or past times give 0.
                    return scheduleConfig.SecondsPast < 0 ? 0 : scheduleConfig.SecondsPast > after ? scheduleConfig.SecondsPast : 0;

                case FrequencyTypeEnum.SCHEDULE_FREQUENCY_PERIODIC:
                    if (scheduleConfig.SecondsPast <= 0) {
                        return 0;
                    }

                    // SecondsPast is the period and Offset the phase. Example: after 1000, Offset
                    // 100, period 300 rounds 900 down to 900, adds 100 to get 1000, and the loop
                    // steps to 1300 because the result must be strictly later. Integer division
                    // rounds toward zero, so when after is below Offset the first candidate may
                    // already be later.
                    long period = after - scheduleConfig.Offset;
                    long next = (period / scheduleConfig.SecondsPast) * scheduleConfig.SecondsPast;

                    next += scheduleConfig.Offset;
                    while (true) {
                        if (next > after) {
                            return next;
                        }

                        next += scheduleConfig.SecondsPast;
                    }

                default:
                    return 0;
            }
        }

        public List<BackupJobRuntime> GetNextBackupJobRuntime(KeyValuePair<string, BackupRuleConfig> backupRuleConfig,long last, TimeZoneInfo timeZoneInfo, string filterSource = "") 
        {
            // Wraps a single rule in a one-entry profile so both overloads share one code path.
            var Config = new UserProfileConfig {
                BackupRules = new Dictionary<string, BackupRuleConfig> { { backupRuleConfig.Key, backupRuleConfig.Value } }
            };

            return GetNextBackupJobRuntime(Config, last, timeZoneInfo, filterSource);
        }

        public List<BackupJobRuntime> GetNextBackupJobRuntime(UserProfileConfig profileConfig, long last, TimeZoneInfo timeZoneInfo, string filterSource = "") {
            List<BackupJobRuntime> runTimes = new();

            foreach (var entry in profileConfig.BackupRules) {
                // An empty filterSource means all sources. Otherwise only rules whose Source
                // matches exactly are considered.
                if (filterSource.Length > 0 && entry.Value.Source != filterSource) {
                    continue;
                }

                foreach (var schedule in entry.Value.Schedules) {
                    // Rules created after the reference time are skipped.
                    if (entry.Value.CreateTime <= last) {
                        long nextTime = GetNextScheduleRuntime(schedule, last, timeZoneInfo);

                        if (nextTime > 0 && nextTime > last) {
                            TimeSpan utcOffset = timeZoneInfo.GetUtcOffset(DateTime.UtcNow);
                            // Shifts the UTC wall time by the zone's current offset and labels it
                            // with that offset, so it is the same instant. For example, 10:00 UTC
                            // with +02:00 becomes 12:00 +02:00.
                            DateTimeOffset nextExecution = new(DateTimeOffset.FromUnixTimeSeconds(nextTime).AddHours(utcOffset.TotalHours).DateTime, utcOffset);

                            if (runTimes.Count == 0) {
                                runTimes.Clear();
                                runTimes.Add(new() { BackupRule = entry.Key, Timestamp = nextTime, NextScheduledExecution = nextExecution });
                            } else if (nextTime < runTimes[0].Timestamp) {
                                runTimes.Clear();
                                runTimes.Add(new() { BackupRule = entry.Key, Timestamp = nextTime, NextScheduledExecution = nextExecution });
                            } else if (nextTime == runTimes[0].Timestamp) {
                                runTimes.Add(new() { BackupRule = entry.Key, Timestamp = nextTime, NextScheduledExecution = nextExecution });
                            }
                        }
                    }
                }
            }

            return runTimes;
        }
    }

    /// <summary>
    /// One result of GetNextBackupJobRuntime. Timestamp is Unix seconds, and NextScheduledExecution
    /// is the same instant in the zone's offset.
    /// </summary>
    public class BackupJobRuntime {
        public string BackupRule { get; set; }
        public long Timestamp { get; set; }
        public DateTimeOffset NextScheduledExecution { get; set; }
    }
}
