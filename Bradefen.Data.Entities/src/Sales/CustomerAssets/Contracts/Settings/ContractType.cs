/*
 * Stores the settings of one contract type: duration, billing, deduction, termination, maintenance
 * and reaction-time settings, currency, reports, to-dos, send kind and web display. All properties
 * are virtual and nearly every value is nullable, so an unset setting reads as null. Only
 * CanChangeSendKind, SendKind and IsDisplayedOnWeb fall back to false or the enum's zero value. It
 * holds no logic, and the code that reads it decides how these settings combine.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractType : BaseEntity
{
	public virtual string Description
	{
		get;
		set;
	}
	
	public virtual Nullable<int> State
	{
		get;
		set;
	}
	
	/// <summary>
	/// Color is a ColorDTO reference with no initializer, so it is null until set.
	/// </summary>
	public virtual Bradefen.Data.WebServices.ImageFactory.WebsuiteImages.ColorDTO Color
	{
		get;
		set;
	}
	
	/// <summary>
	/// ForeignContract, ContingentContract, VATNotIncluded, CollectiveBill, SerialNumberMandatory,
	/// MasterDataListBased and NormalizeBill are nullable ints, not bools, so callers decide what
	/// counts as set.
	/// </summary>
	public virtual Nullable<int> ForeignContract
	{
		get;
		set;
	}
	
	/// <summary>
	/// DurationKind pairs with Duration below. The same kind-plus-count shape repeats for the
	/// maintenance and termination settings.
	/// </summary>
	public virtual Nullable<Bradefen.Interfaces.Sales.Receipts.ContractLists.ContractDurationKind> DurationKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Duration
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ContractTypeCategoryI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CurrencyI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DeductionReportI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> C2ReportI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ToDoNoticeEndOfContract
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ToDoNoticeContractInvoice
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CreatedByI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ChangedByI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<System.DateTime> CreatedDate
	{
		get;
		set;
	}
	
	public virtual Nullable<System.DateTime> ChangedDate
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ExtensionDuration
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ContingentContract
	{
		get;
		set;
	}
	
	/// <summary>
	/// The reaction time kinds are plain nullable ints, unlike the ContractDurationKind used for
	/// the termination and maintenance kinds.
	/// </summary>
	public virtual Nullable<int> ReactionTimeKind1
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ReactionTimeDuration1
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ReactionTimeKind2
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ReactionTimeDuration2
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.CustomerAssets.Contracts.Settings.ContractExtensionKind> ContractExtensionKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> VATNotIncluded
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.Receipts.ContractLists.ContractDurationKind> MaintenanceIntervalKind2
	{
		get;
		set;
	}
	
	public virtual Nullable<int> MaintenanceIntervalDuration2
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CollectiveBill
	{
		get;
		set;
	}
	
	public virtual Nullable<int> SerialNumberMandatory
	{
		get;
		set;
	}
	
	public virtual Nullable<int> MasterDataListBased
	{
		get;
		set;
	}
	
	public virtual Nullable<int> NormalizeBill
	{
		get;
		set;
	}
	
	/// <summary>
	/// AutomaticBilling holds a ContractCalculationKind, while the property named
	/// ContractCalculationKind below holds a BillingKinds. Choose between them by type, not by
	/// name.
	/// </summary>
	public virtual Nullable<Bradefen.Interfaces.Sales.BillingCenter.Contracts.ContractCalculationKind> AutomaticBilling
	{
		get;
		set;
	}
	
	public virtual Nullable<int> TerminationPeriod1
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.Receipts.ContractLists.ContractDurationKind> TerminationKind1
	{
		get;
		set;
	}
	
	public virtual Nullable<int> TerminationPeriod2
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.Receipts.ContractLists.ContractDurationKind> TerminationKind2
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DeliveryConditionI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.Receipts.ContractLists.ContractDurationKind> MaintenanceIntervalKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> MaintenanceIntervalDuration
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.BillingCenter.Contracts.BillingKinds> ContractCalculationKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DeductionIntervalDuration
	{
		get;
		set;
	}
	
	/// <summary>
	/// The deduction interval kind is a BillingIntervalKinds, not a ContractDurationKind like the
	/// other interval kinds here.
	/// </summary>
	public virtual Nullable<Bradefen.Interfaces.Sales.BillingCenter.Contracts.BillingIntervalKinds> DeductionIntervalKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> PaymentConditionI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// CurrencyFactor is a nullable double kept beside CurrencyI3D and CurrencyString, and nothing
	/// here derives one from another.
	/// </summary>
	public virtual Nullable<double> CurrencyFactor
	{
		get;
		set;
	}
	
	public virtual Nullable<bool> WithScaledPrices
	{
		get;
		set;
	}
	
	public virtual string Name
	{
		get;
		set;
	}
	
	public virtual string Salutation
	{
		get;
		set;
	}
	
	public virtual string Agreement
	{
		get;
		set;
	}
	
	public virtual string CreatedVersion
	{
		get;
		set;
	}
	
	public virtual string ChangedVersion
	{
		get;
		set;
	}
	
	public virtual string CurrencyString
	{
		get;
		set;
	}
	
	public virtual string ShortSign
	{
		get;
		set;
	}
	
	public virtual Nullable<Bradefen.Interfaces.Sales.BillingCenter.Contracts.ContractNeedCalcKind> ContractNeedCalcKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> HourlySurchargeRateI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// CanChangeSendKind and SendKind are not nullable, so a new instance starts with false and the
	/// zero value of AssetSendType.
	/// </summary>
	public virtual bool CanChangeSendKind
	{
		get;
		set;
	}
	
	public virtual Bradefen.Interfaces.CustomerArea.AssetSendType SendKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CostCenterI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CostObjectI3D
	{
		get;
		set;
	}
	
	public virtual bool IsDisplayedOnWeb
	{
		get;
		set;
	}
	
	public virtual Nullable<int> WebReportI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CalculationPrio
	{
		get;
		set;
	}
}
