using System;
using Bradefen.Interfaces.Administration.Employees;
namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Stellt einen Vertragskopf dar.
    /// </summary>
    public interface IContractHead: IBaseEntity
    {
        /// <summary>
        /// The contract number is separate from the entity's own key.
        /// </summary>
        int Number { get; set; }
        string Name { get; set; }
        int CustomerI3D { get; set; }

        //BillingKind
        BillingKinds BillingKind { get; set; }
        /// <summary>
        /// Nullable: without an interval kind, BillingIntervalDuration has no unit.
        /// </summary>
        BillingIntervalKinds? BillingIntervalKind { get; set; }
        /// <summary>
        /// Counts the units of BillingIntervalKind; for example Monthly with 3 means every 3
        /// months.
        /// </summary>
        int BillingIntervalDuration { get; set; }

        bool AutomatedProlongation { get; set; }
        bool IsNormalize { get; set; }
        bool IsFullNormalizeAmount { get; set; }

        /// <summary>
        /// Null when the contract has no fixed end date.
        /// </summary>
        DateTime? ContractEnd { get; set; }
        DateTime? ContractTermination { get; set; }
        DateTime? LastPaidDate { get; set; }
        DateTime? FirstPaidDate { get; set; }

        /// <summary>
        /// Flags with Easy equal to 0, so HasFlag(Easy) is always true; test for Easy with an
        /// equality check instead.
        /// </summary>
        ContractExtraKind ExtraKind { get; set; }

        /// <summary>
        /// Ab welchem Datum der aktuelle Abrechnungsintervall (für Datenermittlung verwendet [für POs also ab dem tagdatum])
        /// </summary>
        DateTime InvoiceFrom { get; set; }
        /// <summary>
        /// Bis zu welchem Datum der aktuelle Abrechnungsintervall (für Datenermittlung verwendet [für POs also bis tagdatum])
        /// </summary>
        DateTime InvoiceTo { get; set; }

        /// <summary>
        /// Kept as a double, so fractional intervals are allowed.
        /// </summary>
        double InvoiceIntervalCount { get; set; }
        /// <summary>
        /// A decimal, unlike InvoiceIntervalCount; the two differ in type and precision.
        /// </summary>
        decimal CounterIntervalCount { get; set; }


        /// <summary>
        /// Stored as an int; the ContractVariables Prolongation token shows it in words.
        /// </summary>
        int Prolongation { get; set; }
        /// <summary>
        /// The Kind and Duration fields come in pairs: 1 is the first termination notice and 2 is
        /// the extension notice.
        /// </summary>
        int TerminationDeadlineKind1 { get; set; }
        int TerminationDeadlineKind2 { get; set; }
        int TerminationDeadlineDuration1 { get; set; }
        int TerminationDeadlineDuration2 { get; set; }

        /// <summary>
        /// A Flags value, so several calculation kinds can be combined.
        /// </summary>
        ContractCalculationKind CalculationKind { get; set; }
        //spezieller berechnungstyp
        ContractNeedCalcKind CalcNeedKind { get; set; }
        /// <summary>
        /// Null when no other contract is referenced for contingent billing.
        /// </summary>
        int? ContingentBillingContractI3D { get; set; }
    }
}
