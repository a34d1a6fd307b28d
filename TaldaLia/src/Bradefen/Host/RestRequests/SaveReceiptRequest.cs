/*
 * Data-contract request carrying a receipt DTO with its save data, a flag named
 * AutoLockIfNewReceipt, and a template folder key that is nullable and may arrive as null.
 */
using System.Runtime.Serialization;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveReceiptRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public SaveReceiptData SaveData { get; set; }

        [DataMember]
        public bool AutoLockIfNewReceipt { get; set; }

        [DataMember]
        public int? ReceiptTemplateFolderI3D { get; set; }
    }
}
