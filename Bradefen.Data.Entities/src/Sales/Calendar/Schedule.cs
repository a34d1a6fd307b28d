/*
 * A calendar appointment with start and end, acceptance status, texts, optional customer, address,
 * contact, order and object links, and assigned employees. HalfDayAM and HalfDayPM test for fixed
 * 08:00–12:00 and 12:00–16:00 slots, and their setters snap the times to those slots. HalfDay
 * combines the two slots, and Days turns the span into a day count. Accepted and Denied are bool
 * views over AcceptedStatus.
 */
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class Schedule : DBEntity
	{
		public Schedule()
		{
			// A new schedule starts with State 1 and an empty, non-null employee list.
			State = 1;
			AssignedEmployees = new List<EmployeeCompact>();
		}

		public virtual string Caption { get; set; }

		public virtual DateTime DateStart { get; set; }

		public virtual DateTime DateEnd { get; set; }

		public virtual AcceptedStatus AcceptedStatus { get; set; }

		public virtual string Text { get; set; }

		public virtual string WorkToDo { get; set; }

		public virtual bool? FullDay { get; set; }

		public virtual int? ScheduleTypeI3D { get; set; }

		public virtual int? CRMActivityI3D { get; set; }

		public virtual int? ScheduleStatusI3D { get; set; }

		public virtual bool HalfDay
		{
			get
			{
				if (HalfDayAM || HalfDayPM)
				{
					return true;
				}
				return false;
			}
		}

		public virtual bool HalfDayAM
		{
			get
			{
				// Only hour and minute are compared, so 08:00:30 to 12:00:59 still counts as the
				// morning half day.
				if (DateStart.Hour == 8 && DateStart.Minute == 0 && DateEnd.Hour == 12 && DateEnd.Minute == 0)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					// The calendar dates are kept and only the time is replaced, with seconds
					// zeroed. Setting false changes nothing.
					DateStart = new DateTime(DateStart.Year, DateStart.Month, DateStart.Day, 8, 0, 0);
					DateEnd = new DateTime(DateEnd.Year, DateEnd.Month, DateEnd.Day, 12, 0, 0);
				}
			}
		}

		public virtual bool HalfDayPM
		{
			get
			{
				if (DateStart.Hour == 12 && DateStart.Minute == 0 && DateEnd.Hour == 16 && DateEnd.Minute == 0)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					DateStart = new DateTime(DateStart.Year, DateStart.Month, DateStart.Day, 12, 0, 0);
					DateEnd = new DateTime(DateEnd.Year, DateEnd.Month, DateEnd.Day, 16, 0, 0);
				}
			}
		}

		public virtual float Days
		{
			get
			{
				if (HalfDay)
				{
					return 0.5f;
				}
				// For example, 09:00 to 17:00 on one day is under 24 hours and gives 1. Monday
				// 08:00 to Wednesday 20:00 is 60 hours and gives 2.5. An end before the start also
				// gives 1.
				TimeSpan val = DateEnd - DateStart;
				if (val.TotalHours < 24.0)
				{
					return 1f;
				}
				val = DateEnd - DateStart;
				return (float)val.TotalDays;
			}
		}

		public virtual bool Accepted
		{
			get
			{
				return AcceptedStatus == AcceptedStatus.Accepted;
			}
			set
			{
				// Setting false leaves AcceptedStatus unchanged, so false does not undo an
				// acceptance. Denied behaves the same way.
				if (value)
				{
					AcceptedStatus = AcceptedStatus.Accepted;
				}
			}
		}

		public virtual bool Denied
		{
			get
			{
				return AcceptedStatus == AcceptedStatus.Denied;
			}
			set
			{
				if (value)
				{
					AcceptedStatus = AcceptedStatus.Denied;
				}
			}
		}

		public virtual int? CustomerI3D { get; set; }

		public virtual int? AddressI3D { get; set; }

		public virtual int? AddressContactI3D { get; set; }

		public virtual IList<EmployeeCompact> AssignedEmployees { get; set; }

		public virtual int? OrderI3D { get; set; }

		public virtual int? ObjectI3D { get; set; }

		public virtual int? ObjectType { get; set; }

		public virtual int? CreatedByApp { get; set; }

		public virtual int? ScheduleKindWebSuiteI3D { get; set; }

		public virtual bool IsActive { get; set; }

		public virtual string Subject { get; set; }

		public virtual string Location { get; set; }
	}
}
