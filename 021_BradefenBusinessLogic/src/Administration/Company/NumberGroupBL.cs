using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Company;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Administration.Company;

/// <summary>
/// Number groups (dbo.Nummernkreis): one row per number kind (NummerArt = <see cref="NumberGroupEnum"/>)
/// and company, or per branch for a company that is not the standard one.
/// </summary>
public class NumberGroupBL : BaseBL
{
    // Adds the row of one number kind where it is missing, starting at 1 with step 1, as update script
    // 11173 does for the ticket projects: branch 0 for the standard company, one row per branch otherwise.
    private const string AddMissingNumberGroup = @"
        INSERT INTO dbo.Nummernkreis (NummerArt, MandantI3D, Aktuell, Beschreibung, Intervall, FilialI3D)
        SELECT :kind, M.I3D, 1, :description, 1, 0
        FROM dbo.Mandant M
        WHERE NOT EXISTS(SELECT * FROM dbo.Nummernkreis WHERE NummerArt = :kind AND MandantI3D = M.I3D AND ISNULL(FilialI3D,0) = 0)
        AND M.Standard = 1
        UNION ALL
        SELECT :kind, M.I3D, 1, :description, 1, F.I3D
        FROM dbo.Mandant M
        INNER JOIN dbo.Filiale F ON F.MandantI3D = M.I3D
        WHERE NOT EXISTS(SELECT * FROM dbo.Nummernkreis WHERE NummerArt = :kind AND MandantI3D = M.I3D AND ISNULL(FilialI3D,0) = F.I3D)
        AND ISNULL(M.Standard,0) <> 1";

    public NumberGroupBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Adds every number group that is missing for a number kind of <see cref="NumberGroupEnum"/>;
    /// existing groups keep their current numbers.
    /// </summary>
    public void RefreshAllNumberGroups()
    {
        foreach (var field in typeof(NumberGroupEnum).GetFields(BindingFlags.Public | BindingFlags.Static)
                     .GroupBy(f => (int)f.GetValue(null)!).Select(g => g.First()))
        {
            Session.GetSession().CreateSQLQuery(AddMissingNumberGroup)
                .SetParameter("kind", (int)field.GetValue(null)!)
                .SetParameter("description", field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field.Name)
                .ExecuteUpdate();
        }
    }

    /// <summary>
    /// The number the group hands out next (its current number). With <paramref name="updateDatabase"/>
    /// the group moves on by its interval, so the number is taken; without it the number is only read.
    /// Without a group, the kind's group without a branch is used.
    /// </summary>
    public int GetNextNumber(NumberGroupEnum numberGroupEnum, NumberGroup? numberGroup, bool updateDatabase)
    {
        var kind = (int)numberGroupEnum;
        var groupI3D = numberGroup?.I3D ?? Session.Query<NumberGroup>().Where(g => g.NumberKind == kind && (g.BranchI3D ?? 0) == 0)
            .OrderBy(g => g.I3D).Select(g => (int?)g.I3D).FirstOrDefault() ?? throw new InvalidOperationException($"No number group for {numberGroupEnum}.");
        var group = Session.Query<NumberGroup>().Where(g => g.I3D == groupI3D);

        // The group moves on first, so its row stays locked until the number is read and the transaction ends.
        return Session.WithTransaction(() =>
        {
            if (updateDatabase)
                group.Update(g => new NumberGroup { Current = (g.Current ?? 1) + (g.Interval ?? 1) });

            var row = group.Select(g => new { g.Current, g.Interval }).Single();
            return (row.Current ?? 1) - (updateDatabase ? row.Interval ?? 1 : 0);
        });
    }
}
