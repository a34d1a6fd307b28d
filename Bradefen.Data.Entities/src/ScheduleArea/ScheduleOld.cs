/*
 * Models one scheduled entry: a start and end time, text, an optional customer, employees and
 * linked holiday records. Approval is held in the integer Freigegeben, which StatusList, Accepted
 * and Denied all read and write as StateEnum values, while Status is a separate integer. HalfDay,
 * HalfDayAM and HalfDayPM depend only on the clock times of DateStart and DateEnd, and Days builds
 * on HalfDay.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ScheduleArea
{
    [Serializable()]
    public class ScheduleOld : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string Text { get; set; }
        public virtual DateTime DateStart { get; set; }
        public virtual DateTime DateEnd { get; set; }
        public virtual int Status { get; set; }
        public virtual int Freigegeben { get; set; }
        /// <summary>
        /// Values match the integers stored in Freigegeben; any other integer still casts but
        /// matches no name.
        /// </summary>
        public enum StateEnum
        {
            Requested = 0,
            Accepted = 1,
            Denied = 2
        }

        public ScheduleOld()
        {
            // Only Status is set here; Freigegeben keeps its default 0, so a new entry reads as
            // Requested through StatusList and as neither Accepted nor Denied.
            Status = (int)StateEnum.Accepted;
            // Starts with an empty list rather than null.
            Employee = new List<EmployeeCompact>();
        }

        public virtual StateEnum StatusList
        {
            get { return (StateEnum)Freigegeben; }
            set { Freigegeben = (int)value; }
        }

        public virtual string AuszufuehrendeArbeiten { get; set; }

        public virtual bool HalfDay
        {
            get
            {
                // Only hour and minute count, not the date or seconds: 08:00 Monday to 12:00
                // Wednesday still matches, as does 12:00 to 16:00 on any days.
                if ((DateStart.Hour == 8 && DateStart.Minute == 0 && DateEnd.Hour == 12 && DateEnd.Minute == 0) || (DateStart.Hour == 12 && DateStart.Minute == 0 && DateEnd.Hour == 16 && DateEnd.Minute == 0))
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
                if (DateStart.Hour == 8)
                {
                    if (DateStart.Minute == 0)
                    {
                        if (DateEnd.Hour == 12)
                        {
                            if (DateEnd.Minute == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            // Only the time is changed and the dates are kept. False moves just the end to 16:00
            // and leaves the start as it is, so a morning half day becomes 08:00 to 16:00.
            set 
            { 
                // Rebuilding through new DateTime zeroes seconds and milliseconds as well as
                // setting the hour.
                if (value == true)
                {
                    DateStart = new DateTime(DateStart.Year, DateStart.Month, DateStart.Day, 8, 0, 0);
                    DateEnd = new DateTime(DateEnd.Year, DateEnd.Month, DateEnd.Day, 12, 0, 0);
                }
                else
                {
                    DateEnd = new DateTime(DateEnd.Year, DateEnd.Month, DateEnd.Day, 16, 0, 0);
                }
            }
        }

        public virtual bool HalfDayPM
        {
            get
            {
                if (DateStart.Hour == 12)
                {
                    if (DateStart.Minute == 0)
                    {
                        if (DateEnd.Hour == 16)
                        {
                            if (DateEnd.Minute == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            // False moves just the start to 08:00, which mirrors the morning setter.
            set 
            { 
                if (value == true)
                {
                    DateStart = new DateTime(DateStart.Year, DateStart.Month, DateStart.Day, 12, 0, 0);
                    DateEnd = new DateTime(DateEnd.Year, DateEnd.Month, DateEnd.Day, 16, 0, 0);
                }
                else
                {
                    DateStart = new DateTime(DateStart.Year, DateStart.Month, DateStart.Day, 8, 0, 0);
                }
            }
        }

        public virtual float Days
        {
            get
            {
                // The half-day check comes first, so a matching range counts as 0.5 even if it
                // spans several dates.
                if (HalfDay)
                {
                    return (float)0.5;
                }
                else if (DateEnd.Subtract(DateStart).TotalHours < 24)
                {
                    // Any span under 24 hours counts as one whole day, including a zero or
                    // negative one where DateEnd precedes DateStart.
                    return 1;
                }
                else
                {
                    // Otherwise the exact fractional length: Monday 08:00 to Wednesday 16:00 is 56
                    // hours, so about 2.333 days.
                    return (float)DateEnd.Subtract(DateStart).TotalDays;
                }
            }
        }

        public virtual bool Accepted
        {
            get
            {
                return Freigegeben == (int)StateEnum.Accepted;
            }
            set
            {
                // Setting false changes nothing; Accepted only turns false when Freigegeben gets
                // another value, for example through Denied or StatusList.
                if (value == true)
                {
                    Freigegeben = (int)StateEnum.Accepted;
                }
            }
        }

        public virtual bool Denied
        {
            get
            {
                return Freigegeben == (int)StateEnum.Denied;
            }
            set
            {
                // Denied and Accepted share Freigegeben, so setting Denied to true makes Accepted
                // read false.
                if (value == true)
                {
                    Freigegeben = (int)StateEnum.Denied;
                }
            }
        }

        public virtual string Caption { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual IList<EmployeeCompact> Employee { get; set; }
        public virtual IList<EmployeeHoliday> EmployeeHoliday { get; set; }
    }
}
