using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.Administration.MandatoryArea;
using Bradefen.Data.Entities.BranchArea;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Administration.Company;

/// <summary>
/// Number groups (dbo.Nummernkreis): one row per number kind (NummerArt = <see cref="NumberGroupEnum"/>)
/// and company, or per branch for a company that is not the standard one.
/// </summary>
public class NumberGroupBL : BaseBL
{
    public NumberGroupBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Adds every number group that is missing for a number kind of <see cref="NumberGroupEnum"/>;
    /// existing groups keep their current numbers.
    /// </summary>
    public void RefreshAllNumberGroups()
    {
        // One group per kind for the standard company (branch 0), one per branch for any other company.
        var owners = Session.Query<MandatoryExtended>().Where(m => m.Default == 1).Select(m => m.I3D).ToList().Select(m => (Mandator: m, Branch: 0))
            .Concat((from m in Session.Query<MandatoryExtended>()
                     join b in Session.Query<Branch>() on m.I3D equals b.MandantI3D
                     where (m.Default ?? 0) != 1
                     select new { m.I3D, Branch = b.I3D }).ToList().Select(o => (Mandator: o.I3D, o.Branch)))
            .ToList();
        var existing = Session.Query<NumberGroup>().Select(g => new { g.NumberKind, g.MandatorI3D, Branch = g.BranchI3D ?? 0 }).ToList()
            .Select(g => (g.NumberKind, g.MandatorI3D, g.Branch)).ToHashSet();

        Session.WithTransaction(() =>
        {
            foreach (var field in typeof(NumberGroupEnum).GetFields(BindingFlags.Public | BindingFlags.Static)
                         .GroupBy(f => (int)f.GetValue(null)!).Select(g => g.First()))
            {
                var kind = (int)field.GetValue(null)!;
                foreach (var (mandator, branch) in owners.Where(o => !existing.Contains((kind, o.Mandator, o.Branch))))
                {
                    Session.GetSession().Save(new NumberGroup
                    {
                        NumberKind = kind, MandatorI3D = mandator, BranchI3D = branch, Current = 1, Interval = 1,
                        Description = field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field.Name
                    });
                }
            }
            return owners.Count;
        });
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
