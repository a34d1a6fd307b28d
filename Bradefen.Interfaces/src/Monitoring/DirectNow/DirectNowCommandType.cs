using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.DirectNow
{
    /// <summary>
    /// Commands sent in a DirectNow session. The members are DataContract enum members, so
    /// serialization uses the member names. Renaming one breaks peers that still send the old name.
    /// Keep the numbers stable and add new commands only at the end.
    /// </summary>
    [DataContract]
    public enum DirectNowCommandType
    {
        /// <summary>
        ///     Cmd
        /// </summary>
        [EnumMember]
        Cmd = 0,
        /// <summary>
        ///     RestartService
        /// </summary>
        [EnumMember]
        RestartService = 1,
        /// <summary>
        ///     StopService
        /// </summary>
        [EnumMember]
        StopService = 2,
        /// <summary>
        ///     KillProcess
        /// </summary>
        [EnumMember]
        KillProcess = 3,
        /// <summary>
        ///     CancelCmd
        /// </summary>
        [EnumMember]
        CancelCmd = 4,
        /// <summary>
        ///     CloseConnection
        /// </summary>
        [EnumMember]
        CloseConnection = 5,
    }
}
