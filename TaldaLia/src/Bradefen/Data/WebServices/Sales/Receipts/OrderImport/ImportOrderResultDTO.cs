/*
 * Reports the outcome of an order import: the order's I3D, a success flag, log lines and a flag
 * for the already-exists dialog. LogList is never initialized here, so it is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.OrderImport
{
    [DataContract]
    public class ImportOrderResultDTO
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public IList<string> LogList { get; set; }

        [DataMember]
        public bool ShowOrderAlreadyExistsDialog { get; set; }
    }
}
