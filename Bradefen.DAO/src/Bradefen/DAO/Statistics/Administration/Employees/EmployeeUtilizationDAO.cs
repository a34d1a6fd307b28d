/*
 * Builds an employee's utilization report for a date range by running raw SQL on the NHibernate
 * session's connection. GetEmployeeUtilization reads the employee's name and then has
 * GetEmployeeUtilizationItems walk each weekday of the range. For each day,
 * DoWriteHeaderInformations classifies the day and sets its targets, and then the helpdesk and
 * service order readers add hours and amounts to that same item. The per-day items are finally
 * summed into totals on the result. The three parameter helpers give each query a one-day window
 * that includes DateFrom and excludes DateTo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Statistics.Administration.Employees;
using Bradefen.DAO.AdoNETDataAccess;
using NHibernate;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Statistics.Administration.Employees
{
    /// <summary>
    /// Each query opens its own command on Session.Connection and closes its reader before the next
    /// one runs, so the queries for a day run one after another on the same connection.
    /// </summary>
    public class EmployeeUtilizationDAO : BaseDAO
    {
        public EmployeeUtilizationDAO(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Returns a filled result even when the employee is unknown or the range holds no
        /// weekdays: the name is then null and the totals are zero.
        /// </summary>
        public EmployeeUtilization GetEmployeeUtilization(int employeeI3D, DateTime dateFrom, DateTime dateTo)
        {
            var utilization = new EmployeeUtilization();
            utilization.I3D = employeeI3D;
            utilization.DateFrom = dateFrom;
            utilization.DateTo = dateTo;

            using (IDbCommand command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                // ISNULL turns a missing first or last name into an empty string, so a known
                // employee always gets a string. An unknown I3D makes ExecuteScalar return null,
                // and Name becomes null.
                command.CommandText = "SELECT ISNULL(P.Vorname, '') + ' ' + ISNULL(P.Name, '') FROM Personal P WHERE P.I3D = @I3D";

                IDbDataParameter parameter = command.CreateParameter();
                parameter.DbType = DbType.Int32;
                parameter.ParameterName = "I3D";
                parameter.Value = employeeI3D;
                command.Parameters.Add(parameter);

                utilization.Name = (string)command.ExecuteScalar();
                command.Cancel();
            }

            utilization.Items = GetEmployeeUtilizationItems(employeeI3D, dateFrom, dateTo);

            // DayStatus is passed up only when the range covers exactly one weekday, for example a
            // Monday-to-Monday range. Longer ranges and weekend-only ranges get null.
            if (utilization.Items.Count == 1)
            {
                utilization.DayStatus = utilization.Items.First().DayStatus;
            }
            else
            {
                utilization.DayStatus = null;
            }

            utilization.TotalAmount = utilization.Items.Sum(s => s.Amount);
            utilization.TotalAmountPlanned = utilization.Items.Sum(s => s.AmountPlanned);
            utilization.TotalAmountWithoutHD = utilization.Items.Sum(s => s.AmountWithoutHD);
            utilization.TotalTargetAmount = utilization.Items.Sum(s => s.TargetAmount);
            utilization.TotalCalculableHours = utilization.Items.Sum(s => s.CalculableHours);
            utilization.TotalCalculatedHours = utilization.Items.Sum(s => s.CalculatedHours);
            utilization.TotalIncalculableHours = utilization.Items.Sum(s => s.IncalculableHours);
            utilization.TotalNotRecordedHours = utilization.Items.Sum(s => s.NotRecordedHours);
            utilization.TotalServiceOrderHours = utilization.Items.Sum(s => s.ServiceOrderHours);
            utilization.TotalTargetHours = utilization.Items.Sum(s => s.TargetHours);
            // Percentage is the plain mean of the item percentages, not weighted by hours. For
            // example, items with 80 and 100 give 90. An empty item list reports 100, which also
            // avoids dividing by zero.
            if (utilization.Items.Count > 0)
            {
                utilization.Percentage = utilization.Items.Sum(s => s.Percentage) / utilization.Items.Count;
            }
            else
            {
                utilization.Percentage = 100;
            }

            return utilization;
        }

        /// <summary>
        /// Builds one item per weekday between the two dates. Both ends are included and the time
        /// parts are dropped. A Friday-to-Monday range yields two items, Friday and Monday.
        /// </summary>
        private IList<EmployeeUtilizationItem> GetEmployeeUtilizationItems(int employeeI3D, DateTime dateFrom, DateTime dateTo)
        {
            IList<EmployeeUtilizationItem> items = new List<EmployeeUtilizationItem>();
            DateTime counter = dateFrom.Date;
            while (counter <= dateTo.Date)
            {
                // Weekend days produce no item at all, so they add nothing to the totals and do
                // not count toward the item count.
                if (counter.DayOfWeek == DayOfWeek.Saturday || counter.DayOfWeek == DayOfWeek.Sunday)
                {
                    counter = counter.AddDays(1);
                    continue;
                }

                var item = new EmployeeUtilizationItem();
                item.Date = counter;

                // The header step must run first, because its DayStatus decides whether the hour
                // queries below run. Days off keep zero hours and no NotRecordedHours.
                DoWriteHeaderInformations(item, employeeI3D, counter);

                if (item.DayStatus == WorkingDayStatus.WorkingDay || item.DayStatus == WorkingDayStatus.HalfDayVacation)
                {
                    DoWriteHelpdeskInformations(item, employeeI3D, counter);
                    DoWriteServiceOrderInformations(item, employeeI3D, counter);

                    // The 8 is a fixed day length, independent of the employee's target hours.
                    // Example: 3 billable, 1 non-billable and 2 service order hours leave 8 - 3 - 1 -
                    // 2 = 2. The result can go negative.
                    item.NotRecordedHours = 8 - item.CalculableHours - item.IncalculableHours - item.ServiceOrderHours;
                }

                items.Add(item);
                counter = counter.AddDays(1);
            }

            return items;
        }

        /// <summary>
        /// Adds the day's service work to the item. ServiceOrderHours is the BeginZeit-to-EndZeit
        /// duration in minutes, divided by 60 and rounded to two places. A row only counts when its
        /// article is linked through Mitarbeiterartikel and Sichbenu to this Personal row and it
        /// has a matching AufKopf order.
        /// </summary>
        private void DoWriteServiceOrderInformations(EmployeeUtilizationItem item, int employeeI3D, DateTime date)
        {
            StringBuilder query = new StringBuilder();
            // Price is the hourly rate rounded to two places, times the rounded hours. The rate is
            // VK_1 converted with FaktorZuSekunde, which defaults to 3600 when the article has no
            // unit. For example, VK_1 1.5 with factor 60 gives 1.5 / 60 * 3600 = 90 per hour, and
            // 90 minutes of work then gives 90 * 1.5 = 135.
            query.AppendLine("SELECT ROUND(DateDiff(minute,S.BeginZeit,S.EndZeit) / 60.0, 2) AS Difference, ROUND(ISNULL(A.VK_1, 0) / ISNULL(AE.FaktorZuSekunde, 3600) * 3600.0, 2) * ROUND(DateDiff(minute,S.BeginZeit,S.EndZeit) / 60.0, 2) as Price");
            query.AppendLine("FROM SERVICEARBEITEN S");
            query.AppendLine("INNER JOIN AufKopf AK ON S.AufKopfI3D = AK.I3D");
            query.AppendLine("INNER JOIN Mitarbeiterartikel MA ON MA.ArtikelI3D = S.ArtikelI3D");
            query.AppendLine("INNER JOIN Sichbenu SB ON MA.MitarbeiterI3D = SB.I3D");
            query.AppendLine("INNER JOIN Personal P ON P.I3D = SB.Personal");
            query.AppendLine("INNER JOIN Artik A ON A.I3D = S.ArtikelI3D");
            query.AppendLine("LEFT OUTER JOIN ArtikelEinheit AE ON AE.I3D = A.Einheit");
            query.AppendLine("WHERE P.I3D = @EmployeeI3D");
            query.AppendLine("AND S.BeginZeit >= @DateFrom");
            query.AppendLine("AND S.BeginZeit < @DateTo");

            using (IDbCommand command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = query.ToString();
                command.Parameters.Add(DoCreateEmployeeI3DParameter(command, employeeI3D));
                command.Parameters.Add(DoCreateDateFromParameter(command, date));
                command.Parameters.Add(DoCreateDateToParameter(command, date.AddDays(1)));

                IDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    decimal difference = reader.AsDecimal("Difference", Decimal.Zero);
                    item.ServiceOrderHours += difference;

                    decimal price = reader.AsDecimal("Price", Decimal.Zero);
                    // AmountPlanned accumulates the service order prices on top of any helpdesk
                    // amount written earlier for the day.
                    item.AmountPlanned += price;
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Splits the day's unplanned helpdesk timer entries into billable and non-billable hours.
        /// Billable entries are split again into invoiced hours, which feed Amount, and not yet
        /// invoiced ones, which feed AmountPlanned.
        /// </summary>
        private void DoWriteHelpdeskInformations(EmployeeUtilizationItem item, int employeeI3D, DateTime date)
        {
            using (IDbCommand command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                StringBuilder query = new StringBuilder();
                // Timer is in seconds and is rounded to hours with two decimals. The price takes
                // VK_1 from the entry's own article and falls back to the employee's standard
                // article. It uses the same FaktorZuSekunde conversion to an hourly rate as the
                // service order query, so 5400 seconds at 90 per hour gives 1.5 h and 135.
                query.AppendLine("SELECT HT.PersonalI3D, HT.Berechenbar, ROUND(IsNull(HT.Timer, 0) / 3600.0, 2) AS Hours, HT.RechPosI3D, ROUND((ISNULL(ISNULL(A.VK_1, MAA.VK_1), 0) / ISNULL(AE.FaktorZuSekunde, 3600) * 3600.0) * ROUND(IsNull(HT.Timer, 0) / 3600.0, 2), 2) AS Price");
                query.AppendLine("FROM hlpdsk_timer HT");
                query.AppendLine("LEFT OUTER JOIN ARTIK A ON A.I3D = HT.ArtikelI3D");
                query.AppendLine("LEFT OUTER JOIN SichBenu SB ON SB.Personal = HT.PersonalI3D");
                query.AppendLine("LEFT OUTER JOIN Mitarbeiterartikel MA ON MA.MitarbeiterI3D = SB.I3D AND MA.StandardArtikel = 1");
                query.AppendLine("LEFT OUTER JOIN ARTIK MAA ON MAA.I3D = MA.ArtikelI3D");
                query.AppendLine("LEFT OUTER JOIN ArtikelEinheit AE ON AE.I3D = ISNULL(A.Einheit, MAA.Einheit)");
                query.AppendLine("WHERE HT.PersonalI3D = @EmployeeI3D");
                // Rows with Geplant = 1 are left out; a null Geplant counts as not planned.
                query.AppendLine("AND IsNull(HT.Geplant, 0) <> 1");
                query.AppendLine("AND HT.Start >= @DateFrom");
                query.AppendLine("AND HT.Start < @DateTo");

                command.CommandText = query.ToString();
                var employeeI3DParameter = DoCreateEmployeeI3DParameter(command, employeeI3D);
                var dateFromParameter = DoCreateDateFromParameter(command, date);
                var dateToParameter = DoCreateDateToParameter(command, date.AddDays(1));

                command.Parameters.Add(employeeI3DParameter);
                command.Parameters.Add(dateFromParameter);
                command.Parameters.Add(dateToParameter);

                IDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    decimal time;
                    // A DBNull value prints as an empty string, which fails TryParse and falls
                    // back to zero. Parsing and ToString both use the current culture, so they
                    // stay consistent with each other.
                    if (!Decimal.TryParse((reader["Hours"] ?? string.Empty).ToString(), out time))
                    {
                        time = Decimal.Zero;
                    }
                    decimal price;
                    if (!Decimal.TryParse((reader["Price"] ?? string.Empty).ToString(), out price))
                    {
                        price = Decimal.Zero;
                    }

                    // Only a value boxed as int that equals 1 counts as billable. Any other type,
                    // DBNull or 0 falls through to IncalculableHours.
                    if ((reader["Berechenbar"] as int?) == 1)
                    {
                        item.CalculableHours += time;

                        // A positive RechPosI3D marks the entry as tied to an invoice position. In
                        // that case its hours count as calculated and its price as realised
                        // Amount.
                        if (reader["RechPosI3D"] != null && (reader["RechPosI3D"] as int?) > 0)
                        {
                            item.CalculatedHours += time;
                            item.Amount += price;
                        }
                        else
                        {
                            item.AmountPlanned += price;
                        }
                    }
                    else
                    {
                        item.IncalculableHours += time;
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Sets the day's status and, for working days, its targets. Throws when no Personal row
        /// matches, which aborts the whole report.
        /// </summary>
        private void DoWriteHeaderInformations(EmployeeUtilizationItem item, int employeeI3D, DateTime date)
        {
            int vacationI3D;
            int illnessI3D;
            DoGetIllnessAndVactionI3D(out illnessI3D, out vacationI3D);

            StringBuilder query = new StringBuilder();
            query.Clear();
            query.AppendLine("SELECT P.I3D, P.varFloat1, P.varFloat2, P.varFloat3, P.varFloat4,");
            query.AppendLine("(SELECT TOP 1 BF.Text");
            query.AppendLine(" FROM BundeslandFeiertage BF");
            // The holiday check uses the federal state of the employee's branch. When there is no
            // branch state, it falls back to the Mandant row flagged Standard = 1 and Status = 1.
            query.AppendLine(" LEFT OUTER JOIN Filiale F ON F.I3D = P.FilialI3D");
            query.AppendLine(" LEFT OUTER JOIN Mandant M ON M.Standard = 1 AND M.Status = 1");
            query.AppendLine(" INNER JOIN Bundesland B ON B.I3D = BF.BundeslandI3D AND B.I3D = ISNULL(F.BundeslandI3D, M.BundeslandI3D)");
            query.AppendLine(" WHERE BF.Datum = @DateFrom) AS Holiday,");
            query.AppendLine("(SELECT TOP 1 ISNULL(T.TerminplanungArtI3D, 0)");
            query.AppendLine(" FROM Terminplanung T");
            query.AppendLine(" INNER JOIN TerminplanungPerson TP ON TP.TerminplanungI3D = T.I3D AND TP.PersonalI3D = P.I3D");
            query.AppendLine(" WHERE T.Von > @DateFrom AND T.Von < @DateTo");
            // An appointment of the kind from Stammdat 810 counts only when Freigegeben = 1. The
            // kind from Stammdat 1228 counts whether or not it is released. These are the same two
            // values DoGetIllnessAndVactionI3D loads.
            query.AppendLine(" AND (((T.TerminplanungArtI3D = (SELECT Wert FROM Stammdat WHERE I3D = 810)) AND T.Freigegeben = 1) OR ");
            query.AppendLine("	   (T.TerminplanungArtI3D = (SELECT Wert FROM Stammdat WHERE I3D = 1228)))");
            query.AppendLine(" ) AS ScheduleKind");
            query.AppendLine("FROM Personal P");
            query.AppendLine("WHERE P.I3D = @EmployeeI3D");

            using (IDbCommand command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = query.ToString();
                command.Parameters.Add(DoCreateEmployeeI3DParameter(command, employeeI3D));
                command.Parameters.Add(DoCreateDateFromParameter(command, date));
                command.Parameters.Add(DoCreateDateToParameter(command, date.AddDays(1)));

                IDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow);
                if (reader.Read())
                {
                    string holidayName = reader.AsString("Holiday", "");

                    // A public holiday takes precedence over any appointment on the same day.
                    if (!string.IsNullOrEmpty(holidayName))
                    {
                        item.DayStatus = WorkingDayStatus.PublicHoliday;
                    }
                    else
                    {
                        var scheduleKind = reader.AsInteger("ScheduleKind");
                        if (scheduleKind != null)
                        {
                            if (scheduleKind.Value == vacationI3D)
                            {
                                item.DayStatus = WorkingDayStatus.Vacation;
                            }

                            // Illness is checked after vacation, so if both configured kinds hold
                            // the same value, the day ends up as Illness.
                            if (scheduleKind.Value == illnessI3D)
                            {
                                item.DayStatus = WorkingDayStatus.Illness;
                            }
                        }
                    }

                    // Days with no holiday and no matching appointment, or whose appointment kind
                    // matches neither value, default to WorkingDay.
                    if (item.DayStatus == null)
                    {
                        item.DayStatus = WorkingDayStatus.WorkingDay;
                    }

                    if (item.DayStatus == WorkingDayStatus.WorkingDay)
                    {
                        // varFloat1 and varFloat2 of the Personal row serve as the daily target
                        // amount and target hours. Days off keep their default targets, so they
                        // add nothing to TotalTargetAmount or TotalTargetHours.
                        item.TargetAmount = reader.AsDecimal("varFloat1", Decimal.Zero);
                        item.TargetHours = reader.AsDecimal("varFloat2", Decimal.Zero);
                    }
                    else if (item.DayStatus == WorkingDayStatus.HalfDayVacation)
                    {
                        item.TargetAmount = reader.AsDecimal("varFloat1", Decimal.Zero) / 2;
                        item.TargetHours = reader.AsDecimal("varFloat2", Decimal.Zero) / 2;
                    }
                }
                else
                {
                    throw new Exception("Could not read common employee utilization item informations.");
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads the two configured appointment kinds for each day that gets a header. A missing
        /// row, or a Wert that does not come back as an int, yields 0.
        /// </summary>
        private void DoGetIllnessAndVactionI3D(out int illnessI3D, out int vacationI3D)
        {
            using (var command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT Wert FROM Stammdat WHERE I3D = 810";
                vacationI3D = command.ExecuteScalar() as int? ?? 0;
            }

            using (var command = Session.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT Wert FROM Stammdat WHERE I3D = 1228";
                illnessI3D = command.ExecuteScalar() as int? ?? 0;
            }
        }

        private IDbDataParameter DoCreateEmployeeI3DParameter(IDbCommand command, int employeeI3D)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "EmployeeI3D";
            parameter.DbType = DbType.Int32;
            parameter.Value = employeeI3D;
            return parameter;
        }

        /// <summary>
        /// DbType.Date sends only the date. The callers pass the day and the next day, which gives
        /// the half-open window used by every day query.
        /// </summary>
        private IDbDataParameter DoCreateDateFromParameter(IDbCommand command, DateTime dateFrom)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "DateFrom";
            parameter.DbType = DbType.Date;
            parameter.Value = dateFrom;
            return parameter;
        }

        private IDbDataParameter DoCreateDateToParameter(IDbCommand command, DateTime dateTo)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "DateTo";
            parameter.DbType = DbType.Date;
            parameter.Value = dateTo;
            return parameter;
        }
    }
}
