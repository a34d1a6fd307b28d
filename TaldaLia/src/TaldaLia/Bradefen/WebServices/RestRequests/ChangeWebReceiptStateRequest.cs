/*
 * Sets the web receipt identified by Token to a new WebReceiptState, with both members serialized
 * as data members.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces.Sales.Receipts;
    using global::Bradefen.Interfaces.Sales.Receipts.WebReceipt;

    #endregion

    [DataContract]
    public class ChangeWebReceiptStateRequest
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public WebReceiptState WebReceiptState { get; set; }
    }
}
