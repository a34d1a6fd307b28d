/*
 * Holds a serializable, list-ready barcode record with its state, article, storage and condition
 * ids plus their captions. It derives a German state label by matching the integer State against
 * BarcodeState values.
 */
using Bradefen.Interfaces.Warehousing;
using System;

namespace Bradefen.Data.Entities.Warehousing
{

    /// <summary>
    /// Reduced barcode view for lists, with captions already resolved.
    /// </summary>
    [Serializable]
    public class BarCodeLight : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Stores a BarcodeState value as a plain int, so any integer is accepted here; StateText
        /// shows a blank label for values that match no listed case.
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        /// Nullable, unlike ArticleI3D and ConditionI3D, which always carry a value (zero by
        /// default).
        /// </summary>
        public virtual int? StorageI3D { get; set; }

        public virtual string Name { get; set; }

        public virtual int ArticleI3D { get; set; }

        public virtual int? VerlustInventurI3D { get; set; }

        public virtual string ArticleCaption { get; set; }

        public virtual string StorageCaption { get; set; }

        public virtual int ConditionI3D { get; set; }

        /// <summary>
        /// No range is enforced here, so values below 0 or above 100 are kept as given.
        /// </summary>
        public virtual int ConditionInPercent { get; set; }

        public virtual string ConditionCaption { get; set; }

        /// <summary>
        /// Computed from State on every read and never stored.
        /// </summary>
        public virtual string StateText { get { return GetStateText(State); } }

        /// <summary>
        /// Maps a BarcodeState value to its German display text. Unknown states return an empty
        /// string rather than throwing.
        /// </summary>
        protected string GetStateText(int key)
        {

            // Each case casts an enum member to int so it can match the stored number; a
            // BarcodeState member added without a case here gets an empty label.
            switch (key)
            {
                case (int)BarcodeState.InStock:
                    return "offen";
                case (int)BarcodeState.InOrder:
                    return "in Auftrag";
                case (int)BarcodeState.InDeliveryList:
                    return "in Lieferschein";
                case (int)BarcodeState.InInvoice:
                    return "in Rechnung";
                case (int)BarcodeState.InRepairInput:
                    return "in Reparatur";
                case (int)BarcodeState.InSendBack:
                    return "in Rücksendung";
                case (int)BarcodeState.InRequest:
                    return "in Helpdesk";
                case (int)BarcodeState.InMasterDataList:
                    return "in Stammblatt";
                case (int)BarcodeState.LostAtStocktaking:
                    return "bei Inventur verloren gegangen";
                case (int)BarcodeState.ReplacementArticle:
                    return "Ersatzartikel";
                case (int)BarcodeState.ExchangedArticle:
                    return "ausgetauscht";
                case (int)BarcodeState.Deactivated:
                    return "deaktiviert";
                case (int)BarcodeState.ManuallyBookedOut:
                    return "manuell ausgebucht";
                case (int)BarcodeState.InStockOrder:
                    return "in Lagerauftrag";
                // For example, State holding (int)BarcodeState.Deactivated yields "deaktiviert",
                // while a number matching no case, such as a negative one, ends here.
                default:
                    return "";
            }
        }



        #endregion
    }
}
