/*
 * Declares a single data contract token application kind.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.PermanentToken
{
    /// <summary>
    /// RmmAgent is 0, so it is also the enum's default value.
    /// </summary>
    [DataContract]
    public enum TokenApplicationType
    {
        /// <summary>
        /// RMM Agent
        /// </summary>
        [EnumMember]
        RmmAgent = 0,
    }
}
