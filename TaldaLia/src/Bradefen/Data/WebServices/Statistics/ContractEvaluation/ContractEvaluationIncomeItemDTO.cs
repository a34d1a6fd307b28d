/*
 * Holds one row of contract evaluation income: a billing document (AssetI3D, AssetKind,
 * AssetNumber, AssetDate) joined to its contract, customer, billing period and sums. Two read-only
 * properties turn stored codes into display text. Asset reads AssetKind together with
 * Recalculation, and DisplayFirstPaidDate reads CalculationKind together with FirstPaidDate.
 * Neither has [DataMember], so the data contract serializer skips them, and they are worked out
 * again on whichever side reads the object.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Statistics.ContractEvaluation
{
    [DataContract]
    public class ContractEvaluationIncomeItemDTO
    {
        [DataMember]
        public int AssetI3D { get; set; }

        [DataMember]
        public int AssetKind { get; set; }

        /// <summary>
        /// Reading Asset throws ArgumentException for any AssetKind other than 3, 4, 6 or 10, so a
        /// grid or export that binds to it fails on such rows. For example, AssetKind 4 with
        /// Recalculation 0 gives "VertragsRechnung".
        /// </summary>
        public string Asset
        {
            get
            {
                switch (AssetKind)
                {
                    case 4:
                        if (Recalculation == null)
                            return "Rechnung";
                        if (Recalculation == 0)
                            return "VertragsRechnung";
                        if (Recalculation == 1)
                            return "AusgleichRechnung";

                        // Kind 4 with a Recalculation value other than null, 0 or 1 (for example
                        // 2) ends up here and shows as blank rather than throwing.
                        return string.Empty;
                    case 6:
                        if (Recalculation == 1)
                            return "AusgleichGutschrift";

                        // Kind 6 with any Recalculation other than 1, including null, is shown as
                        // "Gutschrift".
                        return "Gutschrift";

                    case 10:
                        return "Ticket";

                    case 3:
                        return "Lieferschein";
                    default:
                        throw new ArgumentException();
                }
            }
        }

        [DataMember]
        public DateTime? AssetDate { get; set; }

        [DataMember]
        public int AssetNumber { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public string ContractName { get; set; }

        [DataMember]
        public int ContractKindI3D { get; set; }

        [DataMember]
        public string ContractKind { get; set; }

        [DataMember]
        public ContractExtraKind ExtraKind { get; set; }

        [DataMember]
        public string ContractSalesRepresentative { get; set; }

        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomertSalesRepresentative { get; set; }

        [DataMember]
        public DateTime? CalculatedFrom { get; set; }

        [DataMember]
        public DateTime? CalculatedTo { get; set; }

        [DataMember]
        public decimal SumComplete { get; set; }

        [DataMember]
        public decimal SumCompleteService { get; set; }

        [DataMember]
        public decimal SumPurchase { get; set; }

        [DataMember]
        public decimal SumPurchaseService { get; set; }

        [DataMember]
        public decimal SumPurchaseBalance { get; set; }

        [DataMember]
        public decimal SumBalance { get; set; }

        [DataMember]
        public bool CalculableTime { get; set; }

        [DataMember]
        public bool CalculatedTime { get; set; }

        /// <summary>
        /// Nullable so that null (a plain "Rechnung") stays distinct from 0 (a "VertragsRechnung")
        /// when AssetKind is 4.
        /// </summary>
        [DataMember]
        public int? Recalculation { get; set; }

        [DataMember]
        public ContractCalculationKind CalculationKind { get; set; }

        [DataMember]
        public DateTime? FirstPaidDate { get; set; }

        public string DisplayFirstPaidDate
        {
            get
            {
                switch (CalculationKind)
                {
                    case ContractCalculationKind.None:
                        return "keine Abrechnung";
                    case ContractCalculationKind.Auto:
                        // Only Auto shows a date. A null FirstPaidDate becomes DateTime.MinValue,
                        // formatted with the current culture's short date pattern "d".
                        return FirstPaidDate.GetValueOrDefault().ToString("d");
                    case ContractCalculationKind.Need:
                        return "Abrechnug nach Bedarf";
                    case ContractCalculationKind.Manual:
                        return "manuelle Abrechnung";
                    default:
                        // Reached by any enum value outside the four named cases, for example an
                        // undefined integer cast to ContractCalculationKind.
                        return "Abrechnungsart ist falsch definiert";
                }
            }
        }
    }
}
