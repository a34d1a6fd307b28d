/*
 * Data contract on BaseDTO that carries one document as a raw byte array.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    [DataContract]
    public class TransactionDetailDocumentDTO : BaseDTO
    {
        [DataMember]
        public byte[] Document { get; set; }
    }
}
