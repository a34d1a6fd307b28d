/*
 * Represents one leave request as a group of ScheduleOld entries, and derives its dates, day count
 * and approval state from them. Each entry carries a Freigegeben value. ApprovalState is that
 * value when all entries agree and -1 when they differ, and Color, Display, Accepted and Denied
 * all read from it. Setting Accepted or Denied to true writes 1 or 2 into every entry. The derived
 * members need Schedule and Employee to be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Bradefen.Data.Entities.EmployeeArea
{
    [Serializable]
    public class EmployeeHoliday : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public virtual EmployeeCompact Employee { get; set; }

        /// <summary>
        /// Throws NullReferenceException when Employee is null.
        /// </summary>
        public virtual int PersonalI3D
        {
            get
            {
                return Employee.I3D;
            }
        }

        public virtual IList<ScheduleArea.ScheduleOld> Schedule { get; set; }

        public virtual IList<EmployeeHolidayLog> EmployeeHolidayLog { get; set; }

        /// <summary>
        /// Each read returns a new List built from Schedule. Adding to or removing from that list
        /// does not change Schedule itself, though the entries are shared.
        /// </summary>
        public virtual List<ScheduleArea.ScheduleOld> ScheduleList
        {
            get
            {
                return Schedule.ToList( );
            }
        }

        public virtual int Status { get; set; }

        /// <summary>
        /// Blue for 0 and green for 1. Anything else is orange, which includes denied (2) and the
        /// mixed state -1.
        /// </summary>
        public virtual string Color
        {
            get
            {
                if ( ApprovalState == 0 )
                {
                    return "blue";
                }
                else if ( ApprovalState == 1 )
                {
                    return "green";
                }
                else
                {
                    return "orange";
                }
            }
        }

        /// <summary>
        /// Hidden only when every entry is denied with 2. Mixed requests stay visible.
        /// </summary>
        public virtual bool Display
        {
            get
            {
                if ( ApprovalState == 2 )
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Changes are blocked as soon as any entry has a Freigegeben above 0. For example, values
        /// 0,0,1 block changes. Changes are allowed only while the highest value is 0 or less.
        /// </summary>
        public virtual bool Alterable
        {
            get
            {
                if ( Schedule.Max( a => a.Freigegeben ) > 0 )
                {
                    return false;
                }
                return true;
            }
        }

        public virtual int Art { get; set; }

        public virtual string Kommentar { get; set; }

        /// <summary>
        /// Example: values 1,1,1 give 1, while 0,1 give -1. Min and Max throw
        /// InvalidOperationException on an empty Schedule, so every member built on this one fails
        /// for a request with no entries.
        /// </summary>
        public virtual int ApprovalState
        {
            get
            {
                if ( Schedule.Min( a => a.Freigegeben ) == Schedule.Max( a => a.Freigegeben ) )
                {
                    return Schedule.Min( a => a.Freigegeben );
                }
                return -1;
            }
        }

        /// <summary>
        /// Earliest start over all entries. This throws InvalidOperationException when Schedule is
        /// empty.
        /// </summary>
        public virtual DateTime DateStart
        {
            get
            {
                return Schedule.Min( a => a.DateStart );
            }
        }

        public virtual DateTime DateEnd
        {
            get
            {
                return Schedule.Max( a => a.DateEnd );
            }
        }

        /// <summary>
        /// Counts each full-day entry as 1 and each half-day entry as 0.5, whatever its date range.
        /// For example, three full days and one half day give 3.5. Approval state is not taken into
        /// account.
        /// </summary>
        public virtual float Days
        {
            get
            {
                float result = Schedule.Where( a => !a.HalfDay ).Count();
                result += Schedule.Where( a => a.HalfDay ).Count() / 2f;
                return result;
            }
        }

        /// <summary>
        /// Setting false does nothing and does not undo an approval. The getter is true only when
        /// every entry is 1.
        /// </summary>
        public virtual bool Accepted
        {
            set
            {
                if ( value == true )
                {
                    foreach ( var sch in Schedule )
                    {
                        sch.Freigegeben = 1;
                    }
                }
            }
            get
            {
                if ( ApprovalState == 1 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Works like Accepted, with the value 2. An entry set through both setters keeps whichever
        /// value was written last.
        /// </summary>
        public virtual bool Denied
        {
            set
            {
                if ( value == true )
                {
                    foreach ( var sch in Schedule )
                    {
                        sch.Freigegeben = 2;
                    }
                }
            }
            get
            {
                if ( ApprovalState == 2 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Example: "Last, First(12)". There is no space before the parenthesis. Throws
        /// NullReferenceException when Employee is null.
        /// </summary>
        public virtual string Caption
        {
            get
            {
                return Employee.LastName + ", " + Employee.FirstName + "(" + Employee.RemainingDaysOfVacation.ToString( ) + ")";
            }
        }

    }

}
