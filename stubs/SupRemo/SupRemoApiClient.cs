// Plain stand-in for the client of the SupRemo remote-support service (an outside server that holds the users'
// remote-support sessions). Neither that client nor the service is part of this program. Only the member the server's
// code calls: it answers that no SupRemo server is reachable. Nothing is sent and no data is made up.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Bradefen.Data.Entities.SupremoTimeline.SupremoData;

namespace Bradefen.BusinessLogic.SupRemo.TimeLine;

public class SupRemoApiClient
{
    /// <summary>
    /// The sessions of the owner that started between start and stop, one page of the given size.
    /// </summary>
    public Task<List<SupremoTimeLineJson>> GetTimeLine(string ownerId, string token, DateTime start, DateTime stop, int size, int page)
        => throw new HttpRequestException("No SupRemo server is reachable (the SupRemo client is not part of this program).");
}
