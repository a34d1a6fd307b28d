/*
 * Transfers one contract: number, state, reference, customer, kind, contingent and agreement
 * options, begin, end and termination dates, deduction intervals, foreign-contract data, SLA
 * priority, extension and duration settings, and web display options. The kind travels inside the
 * contract as a nested ContractKindPreviewDTO.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;
    using Bradefen.Interfaces.Sales.Receipts.ContractLists;

    [DataContract]
    public class ContractDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        /// <summary>
        /// ContractKind is a nested object and may be null, so check it before reading its Name or
        /// Color.
        /// </summary>
        [DataMember]
        public ContractKindPreviewDTO ContractKind { get; set; }

        /// <summary>
        /// The contingent, general-agreement and click options are nullable ints rather than bools,
        /// so an unset value (null) is distinct from 0.
        /// </summary>
        [DataMember]
        public int? IsContingent { get; set; }

        [DataMember]
        public int? ContingentKind { get; set; }

        [DataMember]
        public int? ContingentOverbooking { get; set; }

        [DataMember]
        public int? IsGeneralAgreement { get; set; }

        [DataMember]
        public int? IsClick { get; set; }

        [DataMember]
        public DateTime? Begin { get; set; }

        [DataMember]
        public DateTime? ContractBegin { get; set; }

        [DataMember]
        public DateTime? ContractEnd { get; set; }

        /// <summary>
        /// Each deduction interval is split into an int kind and an int value, one pair for plain
        /// deduction and one for the contingent. Neither the kind nor the value is checked here.
        /// </summary>
        [DataMember]
        public int DeductionIntervalKind { get; set; }

        [DataMember]
        public int DeductionIntervalValue { get; set; }

        [DataMember]
        public int DeductionContingentIntervalKind { get; set; }

        [DataMember]
        public int DeductionContingentIntervalValue { get; set; }

        [DataMember]
        public string ForeignContractText { get; set; }

        [DataMember]
        public int ForeignContract { get; set; }

        [DataMember]
        public int? SLAPriority { get; set; }

        [DataMember]
        public DateTime? TerminationDate { get; set; }

        /// <summary>
        /// AutomaticExtensionFlag and AutomaticExtensionAmountMonths, like DurationKind and
        /// Duration, are set independently. This type does not require that a flag or kind comes
        /// with its number.
        /// </summary>
        [DataMember]
        public bool? AutomaticExtensionFlag { get; set; }

        [DataMember]
        public int? AutomaticExtensionAmountMonths { get; set; }

        [DataMember]
        public ContractDurationKind? DurationKind { get; set; }

        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsDisplayedOnWeb { get; set; }

        [DataMember]
        public int? WebReportI3D { get; set; }
    }
}
