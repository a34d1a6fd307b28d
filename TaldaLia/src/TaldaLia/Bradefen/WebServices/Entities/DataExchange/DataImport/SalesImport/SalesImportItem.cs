/*
 * Holds one imported sales entry: a number, a date, the customer's bookkeeping number, an amount
 * and info text. It has no BaseDTO base class.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport.SalesImport
{
    [DataContract]
    public class SalesImportItem
    {
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public string CustomerBookKeepingNumber { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public string Info { get; set; }
    }
}
