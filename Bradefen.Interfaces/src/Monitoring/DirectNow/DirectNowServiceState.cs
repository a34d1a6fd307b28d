using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.DirectNow
{
    /// <summary>
    /// Service state reported over the DataContract. Serialization uses the member names, so
    /// renaming a member breaks existing clients. Keep the numbers unchanged.
    /// </summary>
    [DataContract]
    public enum DirectNowServiceState
    {
        /// <summary>
        ///     The service is running
        /// </summary>
        [EnumMember]
        Running = 0,
        /// <summary>
        ///     The service is starting
        /// </summary>
        [EnumMember]
        Starting = 1,
        /// <summary>
        ///     The service is stopped
        /// </summary>
        [EnumMember]
        Stopped = 2,
    }
}
