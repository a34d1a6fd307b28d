using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Statistics.ContractEvaluation
{
    /// <summary>
    /// Profit and revenue evaluation of one contract. Only the stored amounts are DataMembers;
    /// every derived total is recomputed from them on each read and never sent.
    /// </summary>
    [DataContract]
    public class ContractEvaluationItemDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public bool ContractClosed { get; set; }

        [DataMember]
        public string ContractName { get; set; }

        [DataMember]
        public int ContractKindI3D { get; set; }

        [DataMember]
        public string ContractKind { get; set; }

        [DataMember]
        public ContractExtraKind ExtraKind { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public string DisplayFirstPaidDate { get; set; }

        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Das Umsatz aus Vertragsabrechnung ohne VirtualRevenue
        /// </summary>
        [DataMember]
        public decimal IncomeRevenue { get; set; }

        /// <summary>
        /// Der Gewinn aus Vertragsabrechnung ohne VirtualProfit
        /// </summary>
        public decimal IncomeProfit
        {
            get
            {
                // Example: IncomeRevenue 500 and Purchase 300 give 200.
                return IncomeRevenue - Purchase;
            }
        }

        /// <summary>
        /// Das Umstz aus Vertragsabrechnung ohne VirtualRevenueService
        /// </summary>
        [DataMember]
        public decimal IncomeRevenueService { get; set; }

        /// <summary>
        /// Der Gewinn aus Vertragsabrechnung ohne VirtualProfitService
        /// </summary>
        public decimal IncomeProfitService
        {
            get
            {
                return IncomeRevenueService - PurchaseService;
            }
        }

        /// <summary>
        /// Der ergab sich aus Vertragsabrechnung ohne VirtualPurchase
        /// </summary>
        [DataMember]
        public decimal Purchase { get; set; }

        /// <summary>
        /// Der eingekauft bei Vertrag Pauschales
        /// </summary>
        [DataMember]
        public decimal VirtualPurchase { get; set; }

        /// <summary>
        /// Der Preis des Einkaufs, auch mit VirtualPurchaseService
        /// </summary>
        public decimal PurchaseWithTimes
        {
            get
            {
                // This adds VirtualPurchaseService, not VirtualPurchase.
                return Purchase + VirtualPurchaseService;
            }
        }

        /// <summary>
        /// Der eingekauft ohne VirtualPurchase aus Vertragsabrechnung
        /// </summary>
        [DataMember]
        public decimal PurchaseService { get; set; }

        /// <summary>
        /// Der Preis der Einkaufsguthaben
        /// </summary>
        [DataMember]
        public decimal PurchaseBalance { get; set; }

        /// <summary>
        /// Der Preis des Einkaufs für Zeiten beim Vertrag Pauschales
        /// - ohne Tickets
        /// - aus Vertragsabrechnungsjahren "ganzen Abrechnungszeitraum voraus zahlen"
        /// </summary>
        [DataMember]
        public decimal VirtualPurchaseService { get; set; }

        /// <summary>
        /// Der Preis des Einkaufs für Zeiten beim Vertrag Pauschales von ungeschlossen Tickets
        /// - nur aus Tickets
        /// </summary>
        [DataMember]
        public decimal VirtualTicketPurchaseService { get; set; }

        /// <summary>
        /// Der gesamt eingekauft von Vertrag mit virtuellen Einkauf, ohne Guthaben "Rest"
        /// </summary>
        public decimal UsedPurchase
        {
            get
            {
                // The balance is subtracted. Example: 100 + 20 − 30 = 90.
                return Purchase + VirtualPurchase - PurchaseBalance;
            }
        }

        /// <summary>
        /// Die Umsatz von Zeiten beim Vertrag Pauschales 
        /// - ohne Tickets
        /// - aus Vertragsabrechnungsjahren "ganzen Abrechnungszeitraum voraus zahlen"
        /// </summary>
        [DataMember]
        public decimal VirtualRevenueService { get; set; }

        /// <summary>
        /// Die virtuelle Umsatz von Vertrag Pauschales
        /// </summary>
        [DataMember]
        public decimal VirtualRevenue { get; set; }

        /// <summary>
        /// Die virtuelle Umsatz für Stunden
        /// </summary>
        [DataMember]
        public decimal VirtualRavenueHour { get; set; }

        /// <summary>
        /// Die virtuelle Guthaben
        /// </summary>
        [DataMember]
        public decimal VirtualBalance { get; set; }

        /// <summary>
        /// Der normalisierte Vertragsbetrag wurde in Prozent gerechnet.
        /// Nichtzutreffend noch.
        /// </summary>
        [DataMember]
        public decimal NormalizedContractRevenue { get; set; }

        /// <summary>
        /// VirtualProfit von diesem Vertrag
        /// </summary>
        public decimal VirtualProfit
        {
            get
            {
                return VirtualRevenue - VirtualPurchase;
            }
        }

        /// <summary>
        /// IncomeRevenue + VirtualRevenue
        /// </summary>
        public decimal TotalRevenue
        {
            get
            {
                return IncomeRevenue + VirtualRevenue;
            }
        }

        /// <summary>
        /// IncomeRevenue + VirtualRevenue + VirtualRevenueService
        /// </summary>
        public decimal TotalRevenueWithTimes
        {
            get
            {
                return IncomeRevenue + VirtualRevenue + VirtualRevenueService;
            }
        }

        /// <summary>
        /// Der Umsatz aus Lieferschein ohne VirtualRevenueService
        /// </summary>
        [DataMember]
        public decimal PotentialIncomeRevenue { get; set; }

        /// <summary>
        /// Der Umsatz aus Lieferschein ohne VirtualProfitService
        /// </summary>
        [DataMember]
        public decimal PotentialIncomeProfit { get; set; }

        /// <summary>
        /// Der Umsatz aus Lieferschein ohne VirtualRevenueService
        /// </summary>
        [DataMember]
        public decimal PotentialIncomeRevenueService { get; set; }

        /// <summary>
        /// Der Umsatz aus Lieferschein ohne VirtualProfitService
        /// </summary>
        [DataMember]
        public decimal PotentialIncomeProfitService { get; set; }

        /// <summary>
        /// Der virtuelle Preis des Guthabens, geköpft für die Beispiele 5 Euro vorhanden, 10 Euro Einkauf im Ticket, dann 5 Euro virtueller Preis des Guthabens
        /// </summary>
        public decimal TotalBalance
        {
            get
            {
                // Example: UsedBalance 5 and VirtualBalance 10 give 15.
                return UsedBalance + VirtualBalance;
            }
        }

        /// <summary>
        /// Der Preis des Guthabens aus offener Tickets
        /// </summary>
        [DataMember]
        public decimal UsedBalance { get; set; }

        /// <summary>
        /// Der Umsatz beim Vertrag Pauschales
        /// - ohne Tickets
        /// - aus Vertragsabrechnungsjahren "keinen Aufpreis pro Stunde bzw. pro Ticket"
        /// </summary>
        [DataMember]
        public double UsedRevenue { get; set; }

        /// <summary>
        /// Der Ausgaben des Vertrages aus offenen Tickets und den Lieferscheinen die noch nicht abgerechnet sind
        /// </summary>
        [DataMember]
        public decimal PotentialUsedPurchase { get; set; }

        /// <summary>
        /// Der erwartete Einkaufsbetrag gemäß des noch nicht verrechneten Auslieferungen
        /// </summary>
        [DataMember]
        public decimal PotentialPurchase { get; set; }

        /// <summary>
        /// Der erwartete Einkaufsbetrag für Dienstleistungen gemäß des noch nicht verrechneten Auslieferungen
        /// </summary>
        [DataMember]
        public decimal PotentialPurchaseService { get; set; }

        /// <summary>
        /// Der Umsatz beim Vertrag Pauschales mit Zeiten. Zeiten nicht schon fakturiert
        /// - Lieferscheine und Offene Tickets
        /// - aus Vertragsabrechnungsjahren "keinen Aufpreis pro Stunde bzw. pro Ticket"
        /// </summary>
        [DataMember]
        public decimal UsedRevenueService { get; set; }

        /// <summary>
        /// Stunden von potentiellen Umsätze
        /// </summary>
        [DataMember]
        public decimal UsedRevenueHour { get; set; }

        /// <summary>
        ///Der Gewinn aus Fakturierte Lieferscheine
        /// </summary>
        [DataMember]
        public decimal UsedProfitService { get; set; }

        /// <summary>
        /// Der Gesamtprofit aus Vertrag ohne Zeiten, die zu abrechnen sind
        /// </summary>
        public decimal TotalProfit
        {
            get
            {
                // Times are excluded here; compare TotalProfitWithTimes.
                return TotalRevenue - UsedPurchase;
            }
        }

        /// <summary>
        /// Der Gesamtprofit in Prozent ohne Zeiten, die zu abrechnen sind
        /// </summary>
        public decimal? TotalProfitPercent
        {
            get
            {
                // Returns null instead of dividing by zero, so callers must handle a missing
                // percentage.
                if (TotalRevenue == decimal.Zero)
                    return null;

                // Example: TotalRevenue 200 and UsedPurchase 150 give a profit of 50, which is 25
                // percent. A negative profit gives a negative percent.
                return (TotalProfit / TotalRevenue) * 100;
            }
        }

        /// <summary>
        /// Der Gesamtprofit aus Vertrag
        /// </summary>
        public decimal TotalProfitWithTimes
        {
            get
            {
                // The ticket purchase is subtracted in addition to UsedPurchase. Example: 300 −
                // (90 + 10) = 200.
                return TotalRevenueWithTimes - (UsedPurchase + VirtualTicketPurchaseService);
            }
        }

        /// <summary>
        /// Der Gesamtprofit in Prozent aus Vertrag
        /// </summary>
        public decimal? TotalProfitWithTimesPercent
        {
            get
            {
                // The same zero guard as TotalProfitPercent, applied to the revenue that includes
                // times.
                if (TotalRevenueWithTimes == decimal.Zero)
                    return null;

                return (TotalProfitWithTimes / TotalRevenueWithTimes) * 100;
            }
        }

        /// <summary>
        /// Stunden aus Nicht-folgebare Dienstleistungen, Lieferscheine (und Fakturierte offene Tickets) und virtuelle Preis
        /// </summary>
        public decimal TotalNoCalculateHour
        {
            get
            {
                // Sums stored hours, including CalculatedHour.
                return NoCalculableHour + CalculatedHour + VirtualRavenueHour;
            }
        }

        /// <summary>
        /// Preis aus Nicht-folgebare Dienstleistungen, Lieferscheine (und Fakturierte offene Tickets) und virtuelle Preis
        /// </summary>
        public decimal TotalNoCalculateService
        {
            get
            {
                // Like the hour total, this includes CalculatedRevenue.
                return NoCalculableRevenue + CalculatedRevenue + VirtualRevenueService;
            }
        }

        /// <summary>
        /// Der Umsatz von Lieferscheine und ungeschlossen Tickets, die nicht auf folgende Rechnung verrechenbar sind
        /// </summary>
        [DataMember]
        public decimal NoCalculableRevenue { get; set; }

        /// <summary>
        /// Die Stunden von Lieferscheine und ungeschlossen Tickets, die nicht auf folgende Rechnung verrechenbar sind
        /// </summary>
        [DataMember]
        public decimal NoCalculableHour { get; set; }

        /// <summary>
        /// Der Gewinn aus Lieferscheine und offenen Tickets
        /// </summary>
        [DataMember]
        public decimal NoCalculableProfit { get; set; }

        /// <summary>
        /// Der verrechnete Preis der kommenden Rechnung
        /// </summary>
        [DataMember]
        public decimal CalculatedRevenue { get; set; }

        /// <summary>
        /// Der verrechnete Preis der kommenden Rechnung in Stunden
        /// </summary>
        [DataMember]
        public decimal CalculatedHour { get; set; }
    }
}
