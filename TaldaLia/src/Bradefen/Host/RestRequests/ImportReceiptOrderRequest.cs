/*
 * Carries an order DTO together with a file name and raw file bytes, plus a flag named for
 * creating the order even if it already exists.
 */
using Bradefen.Data.WebServices.Sales.Receipts.OrderImport;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class ImportReceiptOrderRequest
    {
        [DataMember]
        public ImportOrderDTO Order { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }

        [DataMember]
        public bool CreateOrderEvenIfExists { get; set; }
    }
}
