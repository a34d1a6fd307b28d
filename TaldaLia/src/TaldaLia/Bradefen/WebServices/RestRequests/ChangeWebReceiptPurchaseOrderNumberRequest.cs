/*
 * Changes the purchase order number of the web receipt identified by Token to
 * NewPurchaseOrderNumber.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion
    
    [DataContract]
    public class ChangeWebReceiptPurchaseOrderNumberRequest
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string NewPurchaseOrderNumber { get; set; }
    }
}
