using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.SupremoTimeline.SupremoData;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.SupRemo.TimeLine;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;

namespace Bradefen.BusinessLogic.WebServices.SupRemo.TimeLine;

/// <summary>
/// A user's SupRemo account access (owner id and token) and the SupRemo sessions stored for the user.
/// </summary>
public class SupRemoInformationTimeLineWebServiceBL : BaseBL
{
    public SupRemoInformationTimeLineWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<SupremoPersonalDataDTO>> GetSupremoPersonalData(LoggedInUser user)
    {
        int userI3D = user.UserI3D ?? 0;
        var data = (await Session.GetGenericDAO<SupremoPersonalData>().GetList(p => p.UserI3D == userI3D)).FirstOrDefault();
        return Result<SupremoPersonalDataDTO>.AsSuccess(data == null ? null : ObjectMapper.Map<SupremoPersonalData, SupremoPersonalDataDTO>(data));
    }

    /// <summary>
    /// Stores the access as the user's own (one row per user: an existing row is overwritten).
    /// </summary>
    public async Task<Result> SaveOrUpdateSupremoPersonalData(SupremoPersonalDataDTO personalData, LoggedInUser user)
    {
        if (personalData == null)
        {
            return Result.AsError("Nothing to save.");
        }

        int userI3D = user.UserI3D ?? 0;
        var dao = Session.GetGenericDAO<SupremoPersonalData>();
        var entity = (await dao.GetList(p => p.UserI3D == userI3D)).FirstOrDefault() ?? new SupremoPersonalData();
        entity.OwnerId = personalData.OwnerId;
        entity.Token = personalData.Token;
        entity.UserI3D = userI3D;
        await dao.SaveOrUpdate(entity);
        return Result.AsSuccess();
    }

    /// <summary>
    /// The user's sessions that started within the filter's dates, narrowed to the filter's I3Ds where given.
    /// </summary>
    public async Task<Result<List<SupremoTimeLineDTO>>> GetSupRemoInformationTimeLine(SupremoTimelineExternFilter filter, LoggedInUser user)
    {
        int userI3D = user.UserI3D ?? 0;
        DateTime start = filter?.StartDate ?? DateTime.MinValue;
        DateTime stop = filter?.StopDate ?? DateTime.MaxValue;
        List<int> i3Ds = filter?.I3Ds ?? [];
        var entries = await Session.GetGenericDAO<SupremoTimeLine>().GetList(t => t.UserI3D == userI3D
            && t.StartDate >= start && t.StartDate <= stop
            && (i3Ds.Count == 0 || i3Ds.Contains(t.I3D)));
        return Result<List<SupremoTimeLineDTO>>.AsSuccess(entries.Select(ObjectMapper.Map<SupremoTimeLine, SupremoTimeLineDTO>).ToList());
    }
}
