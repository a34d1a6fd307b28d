/*
 * Abstract base for supplier receipt items: it adds a supplier manufacturer code to the members
 * inherited from ReceiptItemBaseDTO, and only concrete subclasses can be instantiated.
 */
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using Bradefen.Interfaces;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Logistics;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public abstract class ReceiptSupplierItemBaseDTO : global::Bradefen.Data.WebServices.Sales.Receipts.ReceiptItemBaseDTO
    {
        [DataMember]
        public string SupplierManufacturerCode { get; set; }
    }
}
