using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    /// <summary>
    /// The filter of an email report (which jobs the report covers).
    /// </summary>
    [DataContract]
    public class SearchClause
    {
    }
}
