namespace Bradefen.DAO.TemporaryEntities
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Bradefen.Data.Entities;

    /// <summary>
    /// Maps one invoice item row of the RechPos table. RechKopf.Items holds these, and
    /// RechKopf.RemoveItem only acts on instances of this class.
    /// </summary>
    [Entity(TableName = "RechPos")]
    public class RechPos : BaseEntity
    {
        /// <summary>
        /// Richtext
        /// </summary>
        public string Richtext { get; set; }

        /// <summary>
        /// Invoice header identifier
        /// </summary>
        public int RechKopfI3D { get; set; }

        /// <summary>
        /// Position identifier
        /// </summary>
        public int? Pos { get; set; }

        /// <summary>
        /// Article identifier
        /// </summary>
        public int? ArtikelI3D { get; set; }

        /// <summary>
        /// Group identifier
        /// </summary>
        public int? GrpID { get; set; }

        /// <summary>
        /// Start or end of group
        /// </summary>
        public int? GrpBegEnd { get; set; }

        /// <summary>
        /// Reverse charge VAT identifier
        /// </summary>
        public int? ReverseChargeMWSTI3D { get; set; }

        /// <summary>
        /// VK basis
        /// </summary>
        public int? VKBasis { get; set; }

        /// <summary>
        /// EK basis
        /// </summary>
        public int? EKBasis { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// Do not show discount text
        /// </summary>
        public int? RabatttextNichtAnzeigen { get; set; }

        /// <summary>
        /// Provision employee identifier
        /// </summary>
        public int? ProvisionEmployeeI3D { get; set; }

        /// <summary>
        /// No calculte time required
        /// </summary>
        public int? NoCalculateTime { get; set; }

        /// <summary>
        /// ToDo identifier for delivery
        /// </summary>
        public int? LieferdatumToDoI3D { get; set; }

        /// <summary>
        /// ToDo identifier for notification
        /// </summary>
        public int? BenachrichtigungsdatumToDoI3D { get; set; }

        /// <summary>
        /// Number of barcodes
        /// </summary>
        public int? numBarcodes { get; set; }

        /// <summary>
        /// Serial number parts list
        /// </summary>
        public int? SNStueckliste { get; set; }

        /// <summary>
        /// Serial number for component
        /// </summary>
        public int? SNStuecklistePos { get; set; }

        /// <summary>
        /// RMA position identifier
        /// </summary>
        public int? RMAPosI3D { get; set; }

        /// <summary>
        /// Device barcode identifier
        /// </summary>
        public int? GeraeteBarcodeI3D { get; set; }

        /// <summary>
        /// Packing weight unit identifier
        /// </summary>
        public int? BSGewichtseinheitID { get; set; }

        /// <summary>
        /// Contract identifier automatic invoice
        /// </summary>
        public int? VertragI3DAutoRechnung { get; set; }

        /// <summary>
        /// Helpdesk identifier
        /// </summary>
        public int? HelpdeskI3D { get; set; }

        /// <summary>
        /// WEEE required
        /// </summary>
        public int? WEEEPflicht { get; set; }

        /// <summary>
        /// Article position type
        /// </summary>
        public int? Artikelpositionsart { get; set; }

        /// <summary>
        /// Cost unit
        /// </summary>
        public int? Kostentraeger { get; set; }

        /// <summary>
        /// Sub storage identifier
        /// </summary>
        public int? NebenlagerI3D { get; set; }

        /// <summary>
        /// Revenue account
        /// </summary>
        public int? ErloesKTO { get; set; }

        /// <summary>
        /// Purchase identifier
        /// </summary>
        public int? BestellPos { get; set; }

        /// <summary>
        /// Special agreement identifier
        /// </summary>
        public int? SondervereinbarungI3D { get; set; }

        /// <summary>
        /// Packing type identifier
        /// </summary>
        public int? BSEinheitID { get; set; }

        /// <summary>
        /// VAT identfier
        /// </summary>
        public int? MwstI3D { get; set; }

        /// <summary>
        /// Contract identifier
        /// </summary>
        public int? VertragI3D { get; set; }

        /// <summary>
        /// Time identifier
        /// </summary>
        public int? ZeitI3D { get; set; }

        /// <summary>
        /// Contract type
        /// </summary>
        public int? VertragArt { get; set; }

        /// <summary>
        /// Condition
        /// </summary>
        public int? Beschaffenheit { get; set; }

        /// <summary>
        /// Cost center
        /// </summary>
        public int? Kostenstelle { get; set; }

        /// <summary>
        /// Font color
        /// </summary>
        public int? FontColor { get; set; }

        /// <summary>
        /// Expanded
        /// </summary>
        public int? Expanded { get; set; }

        /// <summary>
        /// Visible
        /// </summary>
        public int? Visible { get; set; }

        /// <summary>
        /// Indent
        /// </summary>
        public int? Indent { get; set; }

        /// <summary>
        /// Parts list identifier
        /// </summary>
        public int? StuecklisteI3D { get; set; }

        /// <summary>
        /// Import
        /// </summary>
        public int? Import { get; set; }

        /// <summary>
        /// Origin number
        /// </summary>
        public int? UrsprungNr { get; set; }

        /// <summary>
        /// Goods receipt type
        /// </summary>
        public int? GutAbholArt { get; set; }

        /// <summary>
        /// Goods receipt number
        /// </summary>
        public int? GutAbholNr { get; set; }

        /// <summary>
        /// Color
        /// </summary>
        public int? Farbe { get; set; }

        /// <summary>
        /// Font style
        /// </summary>
        public int? FontStyle { get; set; }

        /// <summary>
        /// Font size
        /// </summary>
        public int? FontSize { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public int? Art { get; set; }

        /// <summary>
        /// Block identifier
        /// </summary>
        public int? BlockID { get; set; }

        /// <summary>
        /// Booking
        /// </summary>
        public int? Abbuchung { get; set; }

        /// <summary>
        /// Origin
        /// </summary>
        public int? Ursprung { get; set; }

        /// <summary>
        /// Source identifier
        /// </summary>
        public int? UrsprungI3D { get; set; }

        /// <summary>
        /// Source type
        /// </summary>
        public int? UrsprungArt { get; set; }

        /// <summary>
        /// Delivery date
        /// </summary>
        public DateTime? Lieferdatum { get; set; }

        /// <summary>
        /// Notification date
        /// </summary>
        public DateTime? Benachrichtigungsdatum { get; set; }

        /// <summary>
        /// License date
        /// </summary>
        public DateTime? LizenzDatum { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public double? Stk { get; set; }

        /// <summary>
        /// Purchase price
        /// </summary>
        public double? EK { get; set; }

        /// <summary>
        /// Selling price
        /// </summary>
        public double? VKKalk { get; set; }

        /// <summary>
        /// Discount
        /// </summary>
        public double? Rabatt { get; set; }

        /// <summary>
        /// Sum calculation
        /// </summary>
        public double? SummeKalk { get; set; }

        /// <summary>
        /// Selling price print
        /// </summary>
        public double? VKDruck { get; set; }

        /// <summary>
        /// Recommended list price
        /// </summary>
        public double? EVP { get; set; }

        /// <summary>
        /// List price
        /// </summary>
        public double? Listenpreis { get; set; }

        /// <summary>
        /// VK basis value
        /// </summary>
        public double? VKBasisWert { get; set; }

        /// <summary>
        /// Packing width
        /// </summary>
        public double? BSBreite { get; set; }

        /// <summary>
        /// Packing height
        /// </summary>
        public double? BSHoehe { get; set; }

        /// <summary>
        /// Packing weight
        /// </summary>
        public double? BSGewicht { get; set; }

        /// <summary>
        /// Packing weight per piece
        /// </summary>
        public double? BSGewichtStk { get; set; }

        /// <summary>
        /// Number cancelation
        /// </summary>
        public double? StkStorno { get; set; }

        /// <summary>
        /// Summary calculation cancellation
        /// </summary>
        public double? SummeKalkStorno { get; set; }

        /// <summary>
        /// Net weight per piece
        /// </summary>
        public double? NettogewichtPro { get; set; }

        /// <summary>
        /// Gross weight per piece
        /// </summary>
        public double? BruttogewichtPro { get; set; }

        /// <summary>
        /// Specific weight per piece
        /// </summary>
        public double? SpezGewichtPro { get; set; }

        /// <summary>
        /// Quantity per piece
        /// </summary>
        public double? MengePro { get; set; }

        /// <summary>
        /// Origin EK
        /// </summary>
        public double? UrsprungEK { get; set; }

        /// <summary>
        /// Packing length
        /// </summary>
        public double? BSLaenge { get; set; }

        /// <summary>
        /// Summary print
        /// </summary>
        public double? SummeDruck { get; set; }

        /// <summary>
        /// Tax rate
        /// </summary>
        public double? MwstSatz { get; set; }

        /// <summary>
        /// Goods receipt count
        /// </summary>
        public double? numGutAbhol { get; set; }

        /// <summary>
        /// Length per piece
        /// </summary>
        public double? LaengePro { get; set; }

        /// <summary>
        /// Width per piece
        /// </summary>
        public double? BreitePro { get; set; }

        /// <summary>
        /// Height per piece
        /// </summary>
        public double? HoehePro { get; set; }

        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Manufacturre code
        /// </summary>
        public string HerstCode { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Free text
        /// </summary>
        public string Freitext { get; set; }

        /// <summary>
        /// Font name
        /// </summary>
        public string FontName { get; set; }

        /// <summary>
        /// Purchase number
        /// </summary>
        public string Bestellnummer { get; set; }

        /// <summary>
        /// Product line
        /// </summary>
        public string Produktlinie { get; set; }

        /// <summary>
        /// Unique compensation article identifier
        /// </summary>
        public string UniqAusgleichsArtikelID { get; set; }

        /// <summary>
        /// Cost unit of the customer
        /// </summary>
        public string Kundenkostenstelle { get; set; }

        /// <summary>
        /// Purchase information
        /// </summary>
        public string Bestellinformation { get; set; }

        /// <summary>
        /// Purchase number
        /// </summary>
        public string BestellNr { get; set; }

        /// <summary>
        /// Purchase price reason
        /// </summary>
        public string EKGrund { get; set; }

        /// <summary>
        /// Packing unit
        /// </summary>
        public string BSEinheit { get; set; }

        /// <summary>
        /// Packing weight unit
        /// </summary>
        public string BSGewichtseinheit { get; set; }

        /// <summary>
        /// EAN code
        /// </summary>
        public string EANCode { get; set; }

        /// <summary>
        /// WEEE
        /// </summary>
        public string WEEE { get; set; }

        /// <summary>
        /// Is a billing part list
        /// </summary>
        public bool? IsBillingPartList { get; set; }

        /// <summary>
        /// Has no summary. Like the other nullable references, null means no value is set.
        /// </summary>
        public int? ReceiptItemServiceArticleClassificationI3D { get; set; }

        /// <summary>
        /// Nullable, so unset stays distinct from false. The optional ReverseChargeMWSTI3D is
        /// stored separately and is not tied to this flag here.
        /// </summary>
        public bool? IsReverseCharge { get; set; }
    }
}
