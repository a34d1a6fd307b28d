using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    /// <summary>
    /// Values are stored numbers, so keep them as they are when adding entries.
    /// </summary>
    [DataContract]
    public enum MonthlyTimePlanSettings
    {
        First = 0,
        Second = 1,
        Third = 3,
        Fourth = 4,
        Last = 5
    }
}
