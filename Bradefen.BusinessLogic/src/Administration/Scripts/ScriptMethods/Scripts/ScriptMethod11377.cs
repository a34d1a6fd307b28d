/*
 * Widens the eight day and holiday percent columns of HourlySurchargeRateItems to decimal(18,4)
 * NULL by yielding one ALTER statement per column, with GetIncreaseScaleSQL building each one.
 */
using Bradefen.DAO;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11377 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);
        public override IEnumerable<String> GetSqlQueries()
        {
            yield return GetIncreaseScaleSQL("MondayPercent");
            yield return GetIncreaseScaleSQL("TuesdayPercent");
            yield return GetIncreaseScaleSQL("WednesdayPercent");
            yield return GetIncreaseScaleSQL("ThursdayPercent");
            yield return GetIncreaseScaleSQL("FridayPercent");
            yield return GetIncreaseScaleSQL("SaturdayPercent");
            yield return GetIncreaseScaleSQL("SundayPercent");
            yield return GetIncreaseScaleSQL("HolidayPercent");
        }

        /// <summary>
        /// The column name is pasted into the SQL text as given; it is only called with the fixed
        /// names above. decimal(18,4) keeps four decimal places, for example 12.3456.
        /// </summary>
        private String GetIncreaseScaleSQL(String column)
        {
            return $"ALTER TABLE HourlySurchargeRateItems ALTER COLUMN {column} decimal(18,4) NULL";
        }
    }
}
