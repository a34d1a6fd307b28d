/*
 * Carries the full settings of one contract type as a data contract deriving from BaseDTO. Nearly
 * every member is nullable, so a message can leave a setting out, and a receiver must tell null
 * apart from zero or false. CanChangeSendKind, SendKind and IsDisplayedOnWeb are the only
 * non-nullable value-type members. The enum members come from the referenced interface namespaces.
 * Color is a nested ColorDTO that is serialized along with the type.
 */
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using Bradefen.Interfaces.Sales.CustomerAssets.Contracts;
using Bradefen.Interfaces.Sales.CustomerAssets.Contracts.Settings;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractTypeDTO : BaseDTO
    {
        [DataMember]
        public ContractDurationKind? DurationKind { get; set; }

        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public int? ContractTypeCategoryI3D { get; set; }

        [DataMember]
        public int? VATNotIncluded { get; set; }

        [DataMember]
        public int? CollectiveBill { get; set; }

        [DataMember]
        public int? MasterDataListBased { get; set; }

        [DataMember]
        public int? NormalizeBill { get; set; }

        /// <summary>
        /// The enum types here do not follow the member names. AutomaticBilling uses
        /// ContractCalculationKind, and the ContractCalculationKind member further down uses
        /// BillingKinds. Mappings must therefore go by type, not by name.
        /// </summary>
        [DataMember]
        public ContractCalculationKind? AutomaticBilling { get; set; }

        /// <summary>
        /// Termination and maintenance settings each come as two pairs of a period or duration and
        /// a ContractDurationKind. Any half of a pair may be null on its own.
        /// </summary>
        [DataMember]
        public int? TerminationPeriod1 { get; set; }

        [DataMember]
        public ContractDurationKind? TerminationKind1 { get; set; }

        [DataMember]
        public int? TerminationPeriod2 { get; set; }

        [DataMember]
        public ContractDurationKind? TerminationKind2 { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        [DataMember]
        public ContractDurationKind? MaintenanceIntervalKind { get; set; }

        [DataMember]
        public int? MaintenanceIntervalDuration { get; set; }

        [DataMember]
        public ContractDurationKind? MaintenanceIntervalKind2 { get; set; }

        [DataMember]
        public int? MaintenanceIntervalDuration2 { get; set; }

        /// <summary>
        /// The deduction interval pairs an int duration with a BillingIntervalKinds kind, not with
        /// a ContractDurationKind as the pairs above do.
        /// </summary>
        [DataMember]
        public int? DeductionIntervalDuration { get; set; }

        [DataMember]
        public BillingIntervalKinds? DeductionIntervalKind { get; set; }

        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        [DataMember]
        public int? ContingentContract { get; set; }

        /// <summary>
        /// The reaction time pairs hold both kind and duration as plain nullable ints, with no
        /// enum.
        /// </summary>
        [DataMember]
        public int? ReactionTimeKind1 { get; set; }

        [DataMember]
        public int? ReactionTimeDuration1 { get; set; }

        [DataMember]
        public int? ReactionTimeKind2 { get; set; }

        [DataMember]
        public int? ReactionTimeDuration2 { get; set; }

        [DataMember]
        public BillingKinds? ContractCalculationKind { get; set; }

        [DataMember]
        public int? ForeignContract { get; set; }

        [DataMember]
        public int? ToDoNoticeEndOfContract { get; set; }

        [DataMember]
        public int? ToDoNoticeContractInvoice { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public ColorDTO Color { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? C2ReportI3D { get; set; }

        /// <summary>
        /// Both extension and calculation-need kinds are nullable enums, so an unset kind travels
        /// as null rather than as the enum's zero value.
        /// </summary>
        [DataMember]
        public ContractExtensionKind? ContractExtensionKind { get; set; }

        [DataMember]
        public int? ExtensionDuration { get; set; }

        [DataMember]
        public ContractNeedCalcKind? ContractNeedCalcKind { get; set; }

        [DataMember]
        public bool? WithScaledPrices { get; set; }

        [DataMember]
        public int? HourlySurchargeRateI3D { get; set; }

        /// <summary>
        /// Non-nullable, so these always travel with a value: false, and the AssetSendType zero
        /// value, when never set.
        /// </summary>
        [DataMember]
        public bool CanChangeSendKind { get; set; }

        [DataMember]
        public AssetSendType SendKind { get; set; }

        [DataMember]
        public int? CostCenterI3D { get; set; }

        [DataMember]
        public int? CostObjectI3D { get; set; }

        [DataMember]
        public bool IsDisplayedOnWeb { get; set; }

        [DataMember]
        public int? WebReportI3D { get; set; }

        [DataMember]
        public int? CalculationPrio { get; set; }
    }
}
