using System;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.Type;
using NHibernate.UserTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// TimeSpan user type for NHibernate, comparable with .NET TimeSpan type
    /// </summary>
    [Serializable]
    public class DateTimeToTimeSpanCustomType : BaseUserType, IUserType
    {
        #region Implementation of IUserType

        /// <summary>
        /// Get a column from the Result Set and map it to the TimeSpan class
        /// </summary>
        /// <param name="rs">DB data reader</param>
        /// <param name="names">Column names</param>
        /// <param name="session"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var retVal = NHibernateUtil.DateTime.NullSafeGet(rs, names[0], session);

            // NULL reads as TimeSpan.Zero, so a NULL column and midnight give the same value.
            if (retVal == null)
            {
                // InHerit from the old implementation, if we get a null from the database, the timespan is 0
                return TimeSpan.Zero;
            }

            DateTime date = (DateTime)retVal;

            // The date part of the column is discarded. A value of 13:45 on any day gives
            // 13:45:00.
            return date.TimeOfDay;
        }

        /// <summary>
        /// Write a TimeSpan to a column in the Result set
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="value"></param>
        /// <param name="index">Column number</param>
        /// <param name="session"></param>
        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            if (value == null)
            {
                return;
            }

            TimeSpan time;
            // Only TimeSpan values can be written. Any other type throws NotSupportedException.
            if (value is TimeSpan)
            {
                time = (TimeSpan)value;
            }
            else
            {
                throw new NotSupportedException();
            }

            // The time is stored as today's date plus the span, and reading keeps only TimeOfDay.
            // A span of 26 hours therefore reads back as 2 hours, and negative spans move to the
            // previous day.
            NHibernateUtil.DateTime.NullSafeSet(cmd, DateTime.Today.Add(time), index, session);
        }
        #endregion

        #region Implementation of ICacheableUserType

        /// <summary>
        /// Create a new (deep) copy of a TimeSpan
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object DeepCopy(object value)
        {
            // although TimeSpan is immutable type, returns a new copy
            TimeSpan time;
            // null and non-TimeSpan values throw ArgumentException.
            if (value is TimeSpan)
            {
                time = (TimeSpan)value;
            }
            else
            {
                throw new ArgumentException();
            }

            return new TimeSpan(time.Ticks);
        }
        #endregion

        #region Overrides of CustomUserType

        /// <summary>
        /// Returns the SQL type of the column
        /// </summary>
        public override SqlType[] SqlTypes
        {
            // The value is mapped to a single DateTime column.
            get { return new[] { NHibernateUtil.DateTime.SqlType }; }
        }

        /// <summary>
        /// Returns the .NET type of the mapped class.  
        /// </summary>
        public override Type ReturnedType
        {
            get { return typeof(TimeSpan); }
        }

        #endregion

        #region Overrides of BaseResolvedUserType

        /// <summary>
        /// Whether the class is mutable.
        /// </summary>
        public override bool IsMutable
        {
            get { return true; }
        }
        #endregion
    }
}
