/*
 * Lists memory array status values 1 through 12.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray
{
    public enum MemoryArrayStatus
    {
        /// <summary>
        /// Numbering starts at 1, so default(MemoryArrayStatus) is 0, which has no named member.
        /// </summary>
        OK = 1,
        Error = 2,
        Degraded = 3,
        Unknown = 4,
        PredFail = 5,
        Starting = 6,
        Stopping = 7,
        Service = 8,
        Stressed = 9,
        NonRecover = 10,
        NoContact = 11,
        LostComm = 12,
    }
}
