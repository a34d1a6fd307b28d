/*
 * Carries one barcode record across a data contract: its state, creator, serial number,
 * description and article, plus nullable keys and numbers for the order, delivery note, invoice,
 * device, supplier delivery, stock and repair it can be tied to. Only members marked DataMember
 * are serialized, so a new property needs the attribute to travel.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.Barcode
{
    [DataContract]
    public class BarCode2DTO
    {
        [DataMember]
        public int I3D { get; set; }
        [DataMember]
        public Bradefen.Interfaces.Warehousing.BarcodeState State { get; set; }
        [DataMember]
        public int? CreatorI3D { get; set; }
        [DataMember]
        public string CreatorSign { get; set; }
        [DataMember]
        public DateTime? CreationDate { get; set; }
        [DataMember]
        public string Serialnumber { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// ArticleI3D and ProductHeadI3D are non-nullable, so an unset value arrives as 0 rather
        /// than null, while the document links use int? so their absence stays visible.
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public int? LossStocktakingI3D { get; set; }
        [DataMember]
        public int? SNPartsList { get; set; }
        [DataMember]
        public int? OwnerPositionI3D { get; set; }
        /// <summary>
        /// Each document link is a position I3D and a number held in separate nullable members, so
        /// either can be null while the other is filled.
        /// </summary>
        [DataMember]
        public int? OrderPositionI3D { get; set; }
        [DataMember]
        public int? OrderNumber { get; set; }
        [DataMember]
        public int? DeliveryPositionI3D { get; set; }
        [DataMember]
        public int? DeliveryNoteNumber { get; set; }
        [DataMember]
        public int? InvoicePositionI3D { get; set; }
        [DataMember]
        public int? InvoiceNumber { get; set; }
        [DataMember]
        public int? DevicePositionI3D { get; set; }
        [DataMember]
        public int? DeviceHeadNumber { get; set; }
        [DataMember]
        public int? SupplierDeliveryListPositionI3D { get; set; }
        [DataMember]
        public int? StockI3D { get; set; }
        [DataMember]
        public int? RepairNumber { get; set; }
        [DataMember]
        public string ImportedFrom { get; set; }
        /// <summary>
        /// IsInRma is a plain bool, so a missing value deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsInRma { get; set; }
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public string StockCaption { get; set; }
        [DataMember]
        public int? StockReceiptNumber { get; set; }
        [DataMember]
        public string ProductHeadReciever { get; set; }
        [DataMember]
        public int ProductHeadI3D { get; set; }
        [DataMember]
        public int? BarcodeConditionI3D { get; set; }
    }
}
