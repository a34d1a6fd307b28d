/*
 * Carries one timer record across a service boundary as a data contract. Every property is marked
 * as a data member, so the serializer writes and reads all of them, alongside whatever BaseDTO
 * contributes. The class holds no logic: whoever fills it sets the values, and nothing here checks
 * that they agree. The properties are virtual, so a subclass can override any accessor.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Sales.Support
{
	/// <summary>
	/// Data contract for one logged work time on a ticket.
	/// </summary>
	[DataContract]
	public class HelpdeskTimerDTO : BaseDTO
	{
		[DataMember]
		public virtual int State {get;set;}
		[DataMember]
		public virtual int HelpdeskI3D {get;set;}
		/// <summary>
		/// Start and Stop are non-nullable, so an entry that never set them carries
		/// DateTime.MinValue rather than null. Nothing here requires Stop to fall after Start.
		/// </summary>
		[DataMember]
		public virtual DateTime Start {get;set;}
		[DataMember]
		public virtual DateTime Stop {get;set;}
		[DataMember]
		public virtual int Timer {get;set;}
		[DataMember]
		public virtual EmployeePreviewDTO Employee {get;set;}
		[DataMember]
		public virtual DateTime? CreatedDate {get;set;}
		[DataMember]
		public virtual string CreatedVersion {get;set;}
		[DataMember]
		public virtual string InternalNote {get;set;}
		[DataMember]
		public virtual string ExternalNote {get;set;}
		[DataMember]
		public virtual bool Calculable {get;set;}
		[DataMember]
		public virtual HelpdeskTimerTypeDTO Type {get;set;}
		[DataMember]
		public virtual int ArticleI3D {get;set;}
		[DataMember]
		public virtual string ArticleCode {get;set;}
		[DataMember]
		public virtual string ArticleDescription {get;set;}
		[DataMember]
		public virtual string ArticleEmployee {get;set;}
		[DataMember]
		public virtual bool IsPlanned {get;set;}
		[DataMember]
		public virtual bool IsPrinted {get;set;}
		[DataMember]
		public virtual bool IsSigned {get;set;}
		[DataMember]
		public virtual int? LunchTime {get;set;}
		/// <summary>
		/// Each assignment flag sits beside a nullable key, but the class does not link them, so a
		/// true flag with a null key can still be sent.
		/// </summary>
		[DataMember]
		public virtual bool IsAssignedToOrder {get;set;}
		[DataMember]
		public virtual int? OrderAssetItemI3D {get;set;}
		[DataMember]
		public virtual bool IsAssignedToInvoice {get;set;}
		[DataMember]
		public virtual int? InvoiceAssetItemI3D {get;set;}
		[DataMember]
		public virtual bool IsAssignedToDeliveryList {get;set;}
		[DataMember]
		public virtual int? DeliveryListAssetItemI3D {get;set;}
		[DataMember]
		public virtual int ContractI3D {get;set;}
		[DataMember]
		public virtual string ContractDisplayText {get;set;}
		[DataMember]
		public virtual int? DocumentI3D {get;set;}
		[DataMember]
		public virtual int? ParentI3D {get;set;}
		[DataMember]
		public virtual DateTime? SentAt {get;set;}
		/// <summary>
		/// The list has no initializer, so it stays null until a caller assigns it; consumers
		/// should handle null as well as an empty list.
		/// </summary>
		[DataMember]
		public virtual List<HelpdeskTimerHourlySurchargeRateOverlapDTO> HourlySurchargeRateOverlaps { get; set; }
		[DataMember]
		public virtual int? PlannedDurationInMinutes {get;set;}
		[DataMember]
		public virtual int? ProgressInPercent {get;set;}
		[DataMember]
		public virtual int? ArticleWorkItemI3D { get; set; }
		[DataMember]
		public virtual string ArticleWorkItemCaption { get; set; }
		[DataMember]
		public virtual int? InvoicePositionI3D {get;set;}
		[DataMember]
		public virtual int? DeviceI3D {get;set;}
		[DataMember]
		public virtual int? ReferenceOrderItemI3D { get; set; }
	}
}
