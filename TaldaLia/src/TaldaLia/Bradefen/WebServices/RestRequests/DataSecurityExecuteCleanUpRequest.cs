/*
 * Selects clean-up statistic kinds and a filter for a data security clean-up run, serialized
 * through its public properties.
 */
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Administration.DataSecurity;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class DataSecurityExecuteCleanUpRequest
    {
        public List<DataSecurityCleanUpStatsKind> SelectedStats { get; set; }
        public DataSecurityCleanUpStatsFilter Filter { get; set; }
    }
}
