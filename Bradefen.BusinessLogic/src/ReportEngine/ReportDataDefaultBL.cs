using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.BusinessLogic.ReportEngine;

/// <summary>
/// The default reports of the report groups (one per kind: mail, print, fax).
/// </summary>
public class ReportDataDefaultBL : BaseBL
{
    public ReportDataDefaultBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Makes each of <paramref name="defaults"/> its group's default of its kind, in place of the
    /// group's former default of that kind.
    /// </summary>
    public async Task SaveDefault(List<ReportDataDefault> defaults)
    {
        var dao = Session.GetGenericDAO<ReportDataDefault>();
        foreach (var reportDefault in defaults)
        {
            var current = await dao.GetEntity(d => d.ReportGroupI3D == reportDefault.ReportGroupI3D && d.Type == reportDefault.Type);
            if (current == null)
            {
                await dao.Save(reportDefault);
                continue;
            }

            current.ReportDataI3D = reportDefault.ReportDataI3D;
            await dao.Update(current);
        }
    }
}
