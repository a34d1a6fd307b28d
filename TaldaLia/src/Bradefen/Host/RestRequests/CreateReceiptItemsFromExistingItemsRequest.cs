/*
 * Request body for copying existing receipt items, listed by ReceiptItemI3Ds and taken from a
 * receipt of OriginReceiptKind, into Receipt. TakeoverOptions and the boolean flags choose what is
 * carried over: the price, the cost center and cost object, and whether only the available
 * quantity is taken. DoNotInsertFreeTexts leaves free-text items out, and
 * CreateReceiptItemsFromExistingItemsData holds further data for the copy.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts.InsertReceipts;
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateReceiptItemsFromExistingItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric OriginReceiptKind { get; set; }
        [DataMember]
        public ICollection<int> ReceiptItemI3Ds { get; set; }
        [DataMember]
        public InsertReceiptTakeoverOptions TakeoverOptions { get; set; }
        [DataMember]
        public bool TakeoverPrice { get; set; }
        [DataMember]
        public bool TakeoverCostCenterAndCostObject { get; set; }
        [DataMember]
        public bool OnlyTakeoverAvailableQuantity { get; set; }
        [DataMember]
        public CreateReceiptItemsFromExistingItemsData CreateReceiptItemsFromExistingItemsData { get; set; }
        [DataMember]
        public bool DoNotInsertFreeTexts { get; set; }
    }
}
