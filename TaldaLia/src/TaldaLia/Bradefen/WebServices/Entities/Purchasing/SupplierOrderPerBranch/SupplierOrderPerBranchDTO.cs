/*
 * Carries one row that ties a supplier order to a customer order position, its article, the source
 * and target branch and a calculation, for transfer through a data contract. Every property except
 * AssetKind and AssetName is serialized. AssetName holds no state of its own and is derived from
 * AssetKind each time it is read.
 */
using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.SupplierOrderPerBranch
{
    /// <summary>
    /// With DataContract, serialization is opt-in, so only properties marked DataMember travel;
    /// unmarked ones are left out.
    /// </summary>
    [DataContract]
    public class SupplierOrderPerBranchDTO
    {
        [DataMember]
        public string SupplierOrderNr
        {
            get;
            set;
        }

        [DataMember]
        public string Supplier
        {
            get;
            set;
        }

        [DataMember]
        public DateTime SupplierOrderDate
        {
            get;
            set;
        }

        [DataMember]
        public int OrderNr
        {
            get;
            set;
        }

        [DataMember]
        public int CustomerNr
        {
            get;
            set;
        }

        [DataMember]
        public string Customer
        {
            get;
            set;
        }

        [DataMember]
        public int OrderPos
        {
            get;
            set;
        }

        [DataMember]
        public string ArticleCode
        {
            get;
            set;
        }

        [DataMember]
        public string ArticleDescription
        {
            get;
            set;
        }

        [DataMember]
        public decimal ArticlePrice
        {
            get;
            set;
        }

        [DataMember]
        public string BranchSource
        {
            get;
            set;
        }

        [DataMember]
        public string BranchTarget
        {
            get;
            set;
        }

        /// <summary>
        /// Amount and SummeNetto are decimal, like ArticlePrice, so money and quantity values keep
        /// exact decimal digits across serialization.
        /// </summary>
        [DataMember]
        public decimal Amount
        {
            get;
            set;
        }

        [DataMember]
        public decimal SummeNetto
        {
            get;
            set;
        }

        [DataMember]
        public int CalculationID
        {
            get;
            set;
        }

        [DataMember]
        public int CalcPosID
        {
            get;
            set;
        }

        [DataMember]
        public int CalculationNr
        {
            get;
            set;
        }

        /// <summary>
        /// The blank line before the brace is inside the property declaration and has no effect.
        /// </summary>
        [DataMember]
        public DateTime CalculationDate

        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other dates this one is nullable, so a row can carry no export date; the
        /// non-nullable dates read as DateTime.MinValue when they are never set.
        /// </summary>
        [DataMember]
        public DateTime? ExportDate
        {
            get;
            set;
        }

        /// <summary>
        /// Not a data member, so it is never sent. Clients always read the default value.
        /// </summary>
        public BradefenObjectKindNumeric AssetKind { get; set; }

        /// <summary>
        /// Gives a fixed display label for two kinds and an empty string for all others. It is not
        /// serialized.
        /// </summary>
        public string AssetName
        {
            get
            {
                // On an object that has just been deserialized, AssetKind holds the enum's zero
                // value, so the label depends on whether that value matches one of the cases
                // below.
                switch (AssetKind)
                {
                    case BradefenObjectKindNumeric.SupplierInvoice:
                        return "Kalkulation";
                    case BradefenObjectKindNumeric.SupplierCreditVoucher:
                        return "Gutschrift";
                    default:
                        // Returns an empty string rather than null, so callers can display the
                        // result without a null check.
                        return "";
                }
            }
        }
    }
}
