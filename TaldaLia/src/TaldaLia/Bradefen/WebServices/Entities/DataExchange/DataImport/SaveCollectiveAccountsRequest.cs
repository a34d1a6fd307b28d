/*
 * Carries two collective account numbers to save as strings, one general and one for supplier
 * receipts.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    [DataContract]
    public class SaveCollectiveAccountsRequest
    {
        [DataMember]
        public string CollectiveAccount { get; set; }

        [DataMember]
        public string CollectiveAccountForSupplierReceipts { get; set; }
    }
}
