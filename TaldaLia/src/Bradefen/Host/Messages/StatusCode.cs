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

        // Added for the device delete (AssetManagementDeleteDevicesByI3Ds) without the right (the first commit names it and gives no value).
        Forbidden
    }
}
