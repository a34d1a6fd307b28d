/*
 * Carries bookkeeping options. The account list is not initialized here, so a new instance holds
 * null until it is set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Settings
{
    [DataContract]
    public class BookKeepingSettings
    {
        [DataMember]
        public bool UseOwnBookKeepingNumbersForBranches { get; set; }

        [DataMember]
        public List<string> BookKeepingImportPaymentAccounts { get; set; }
    }
}
