/*
 * Gives a computer's antivirus state as eleven data-contract members with fixed values 0 to 10,
 * from Active through remediation outcomes such as Quarantined or Cleaned.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    [DataContract]
    public enum ComputerStateEnum
    {
        [EnumMember]
        Active = 0,
        [EnumMember]
        ActionFailed = 1,
        [EnumMember]
        ManualStepsRequired = 2,
        [EnumMember]
        FullScanRequired = 3,
        [EnumMember]
        RebootRequired = 4,
        [EnumMember]
        RemediatedWithNonCriticalFailures = 5,
        [EnumMember]
        Quarantined = 6,
        [EnumMember]
        Removed = 7,
        [EnumMember]
        Cleaned = 8,
        [EnumMember]
        Allowed = 9,
        /// <summary>
        /// NoStatus is 10, not 0, so a zero-initialized field reads as Active rather than NoStatus.
        /// </summary>
        [EnumMember]
        NoStatus = 10
    }
}
