/*
 * Maps each real-time SignalR hub onto the ASP.NET Core endpoint routes at a path built from its
 * class name.
 */
using Bradefen.Host.RealTimeServices;
using Bradefen.Host.RealTimeServices.PhyNet;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;

namespace Bradefen.Host.AspNetCore.SignalR;

public static class BradefenSignalR
{
    /// <summary>
    /// Maps each hub under its class name, e.g. /DirectNowHub.
    /// </summary>
    public static void MapBradefenSignalR(this IEndpointRouteBuilder builder)
    {
        // The path comes from nameof, so renaming a hub class also changes the URL its clients
        // must connect to.
        builder.MapHub<DirectNowHub>("/" + nameof(DirectNowHub));
        builder.MapHub<AvailabilityStatusHub>("/" + nameof(AvailabilityStatusHub));
        builder.MapHub<PhyNetHub>("/" + nameof(PhyNetHub));
        builder.MapHub<TapiClientHub>("/" + nameof(TapiClientHub));
    }
}
