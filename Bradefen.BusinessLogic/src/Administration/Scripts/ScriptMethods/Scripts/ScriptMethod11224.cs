/*
 * Creates ReceiptProvisionEmployeeGoals, which holds a Goal amount per employee, year and month. A
 * unique index then rules out two rows for the same employee, year and month. Check constraints
 * bound Year to 1 through 9999 and Month to 1 through 12. These are yielded after the table
 * because they reference its columns.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11224 : BaseScriptMethod
    {
        /// <summary>
        /// Inserting EmployeeI3D 5, Year 10, Month 3 twice fails on the second insert, while 5, 11,
        /// 3 is accepted.
        /// </summary>
        private const string _addUniqueConstraint = @"
CREATE UNIQUE NONCLUSTERED INDEX [idx_ReceiptProvisionEmployeeGoals_UniqueGoal] ON [dbo].[ReceiptProvisionEmployeeGoals]
(
	[EmployeeI3D] ASC,
	[Year] ASC,
	[Month] ASC
)";

        /// <summary>
        /// Year 0 or a negative year is rejected, as is any value above 9999.
        /// </summary>
        private const string _addYearCheckConstraint = @"
ALTER TABLE dbo.ReceiptProvisionEmployeeGoals
ADD CONSTRAINT [Check_ReceiptProvisionEmployeeGoals_Year] CHECK ([Year] > 0 AND [Year] <= 9999)";

        /// <summary>
        /// Month 0 or 13 is rejected, so each row names a month from 1 to 12.
        /// </summary>
        private const string _addMonthCheckConstraint = @"
ALTER TABLE dbo.ReceiptProvisionEmployeeGoals
ADD CONSTRAINT [Check_ReceiptProvisionEmployeeGoals_Month] CHECK ([Month] >= 1 AND [Month] <= 12)";

        public override int ScriptNumber => 11224;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each tuple gives column name, SQL type, a flag and a default. All four pass false
            // and null.
            yield return ScriptHelpers.AddTableIfNotExists("ReceiptProvisionEmployeeGoals", ("EmployeeI3D", "int", false, null),
                ("Year", "int", false, null),
                ("Month", "int", false, null),
                ("Goal", "decimal(18, 7)", false, null));
            yield return _addUniqueConstraint;
            yield return _addYearCheckConstraint;
            yield return _addMonthCheckConstraint;
        }
    }
}
