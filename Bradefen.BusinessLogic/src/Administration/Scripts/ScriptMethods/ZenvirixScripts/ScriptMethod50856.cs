/*
 * Turns guideline-to-department assignments into guideline-to-employee rows, then drops the
 * department table. The GROUP BY gives one row per guideline and employee, so someone in
 * departments A and B, both linked to guideline G, gets one row, with MIN picking a single
 * creator. NOT EXISTS skips pairs that are already stored. The drop is yielded after the copy that
 * reads from that table.
 */
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50856 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return @"
            INSERT INTO dbo.PasswordManagerGuidelineEmployees (CreatedByI3D, CreatedDate, GuidelineI3D, EmployeeI3D)
            SELECT
                t.CreatedByI3D, GETDATE(), t.GuidelineI3D, t.PersonalI3D
            FROM (
                SELECT MIN(PMGD.CreatedByI3D) AS CreatedByI3D, PMGD.GuidelineI3D, PG.PersonalI3D
                FROM dbo.PasswordManagerGuidelineDepartments PMGD
                INNER JOIN dbo.PersonalGruppen PG ON PG.MaAbteilungI3D = PMGD.DepartmentI3D
                GROUP BY PMGD.GuidelineI3D, PG.PersonalI3D
            ) t
            WHERE NOT EXISTS (
                SELECT 1 FROM dbo.PasswordManagerGuidelineEmployees PMGE
                WHERE PMGE.GuidelineI3D = t.GuidelineI3D AND PMGE.EmployeeI3D = t.PersonalI3D
            )";

        yield return "DROP TABLE IF EXISTS dbo.PasswordManagerGuidelineDepartments";
    }
}
