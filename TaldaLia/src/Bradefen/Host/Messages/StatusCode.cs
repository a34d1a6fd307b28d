using System.ServiceModel;

namespace Bradefen.Host.Messages
{
    /// <summary>
    /// InvalidTicket separates a rejected ticket from a general failure.
    /// </summary>
    public enum StatusCode
    {
        Success,

        Failed,

        InvalidTicket,

        AccessError,

        Duplicate,

        NotFound,

        WrongLogin,

        NotAllowed,

        // Added for REST DirectNow's search without the DirectNow right (the first commit names it and gives no value).
        MissingRights,

        // Added for BradefenRestService.AssetManagementSqlServers.cs's device delete without the right (the first commit names it and gives no value).
        Forbidden
    }
}
