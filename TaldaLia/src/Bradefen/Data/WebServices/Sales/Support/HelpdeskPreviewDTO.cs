/*
 * Carries a summary of one helpdesk record across the web service boundary as a flat data contract
 * on top of BaseDTO. Most lookups arrive as a nullable I3D key paired with a caption string, so
 * the key and its display text come in one object. Employees and contract details are nested or
 * flattened here rather than fetched separately. Only members marked DataMember are serialized,
 * and each member's wire name is its property name.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
	public class HelpdeskPreviewDTO : BaseDTO
	{
		[DataMember]
		public int Number {get;set;}
		[DataMember]
		public string ShortDescription {get;set;}
		[DataMember]
		public string Description {get;set;}
		[DataMember]
		public string InternalNote {get;set;}
		/// <summary>
		/// The I3D and caption pairs are independent properties, and nothing here keeps a caption
		/// in step with its key.
		/// </summary>
		[DataMember]
		public int? HelpdeskStatusI3D {get;set;}
		[DataMember]
		public string HelpdeskStatusCaption {get;set;}
		[DataMember]
		public int? HelpdeskTypeI3D {get;set;}
		[DataMember]
		public string HelpdeskTypeCaption {get;set;}
		[DataMember]
		public int? HelpdeskPriorityI3D {get;set;}
		[DataMember]
		public string HelpdeskPriorityCaption {get;set;}
		[DataMember]
		public int? MainCategoryI3D {get;set;}
		[DataMember]
		public string MainCategoryCaption {get;set;}
		[DataMember]
		public int? SubCategory1I3D {get;set;}
		[DataMember]
		public string SubCategory1Caption {get;set;}
		[DataMember]
		public int? SubCategory2I3D {get;set;}
		[DataMember]
		public string SubCategory2Caption {get;set;}
		/// <summary>
		/// Nullable dates are left null when no value is set; non-nullable ones would otherwise
		/// serialize as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime? DueDate {get;set;}
		[DataMember]
		public int CustomerI3D {get;set;}
		[DataMember]
		public string CustomerName {get;set;}
		[DataMember]
		public string CustomerStreet {get;set;}
		[DataMember]
		public string CustomerZip {get;set;}
		[DataMember]
		public string CustomerCity {get;set;}
		/// <summary>
		/// Nullable enum from the administration interfaces, so an unset state serializes as null
		/// instead of the enum's zero value.
		/// </summary>
		[DataMember]
		public Bradefen.Interfaces.Administration.Documents.Dsgvo.OrderProcessingContractState? CustomerOrderProcessingContractState {get;set;}
		[DataMember]
		public string ContactTitle {get;set;}
		[DataMember]
		public string ContactName {get;set;}
		[DataMember]
		public string ContactEmail {get;set;}
		[DataMember]
		public string ContactTelephoneNumber {get;set;}
		[DataMember]
		public DateTime? CreatedDate {get;set;}
		[DataMember]
		public DateTime? ChangedDate {get;set;}
		/// <summary>
		/// EmployeePreviewDTO instances are serialized as nested contracts, and a null reference
		/// travels as null.
		/// </summary>
		[DataMember]
		public Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO ResponsiblePerson {get;set;}
		[DataMember]
		public Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO CreatedBy {get;set;}
		/// <summary>
		/// A list that was never assigned is sent as null, not as an empty list, so readers must
		/// check for both.
		/// </summary>
		[DataMember]
		public List<Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO> Editors {get;set;}
		[DataMember]
		public int EscalationLevel {get;set;}
		[DataMember]
		public int? AddressI3D {get;set;}
		/// <summary>
		/// Spelled AdressContactI3D; because the wire name comes from the property, correcting the
		/// spelling would break existing clients.
		/// </summary>
		[DataMember]
		public int? AdressContactI3D {get;set;}
		[DataMember]
		public string FreeText1 {get;set;}
		[DataMember]
		public bool HelpdeskMarked {get;set;}
		/// <summary>
		/// ContractId is a plain int, so an absent contract arrives as 0 rather than null, unlike
		/// ContractNumber below.
		/// </summary>
		[DataMember]
		public int ContractId {get;set;}
		[DataMember]
		public string ContractName {get;set;}
		[DataMember]
		public int? ContractNumber {get;set;}
		[DataMember]
		public string ContractTypeCaption {get;set;}
		[DataMember]
		public int TotalTimer {get;set;}
		[DataMember]
		public bool IsCalculable {get;set;}
		[DataMember]
		public string LastAction {get;set;}
		[DataMember]
		public Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO LockUser {get;set;}
		[DataMember]
		public float? PlannedDurationInHours {get;set;}
		[DataMember]
		public DateTime? EditStartDate {get;set;}
		[DataMember]
		public DateTime? EditEndDate {get;set;}
		[DataMember]
		public int CreatedFromObjectI3D {get;set;}
		[DataMember]
		public int? CreatedFromObjectKind {get;set;}
		[DataMember]
		public bool? IsTicketRefused {get;set;}
		[DataMember]
		public bool IsRMA {get;set;}
		[DataMember]
		public DateTime? ClosedDate {get;set;}
		[DataMember]
		public int ConnectionNumber {get;set;}
		[DataMember]
		public bool IsOnlyInternalVisible {get;set;}
		/// <summary>
		/// Time totals are int seconds; for example, 5400 means 1.5 hours, and int allows up to
		/// 2,147,483,647 seconds.
		/// </summary>
		[DataMember]
		public int CalculableTimesInSeconds {get;set;}
		[DataMember]
		public int NotCalculableTimesInSeconds {get;set;}
		[DataMember]
		public int PlannedTimesInSeconds {get;set;}
		[DataMember]
		public int CalculableNotPlannedTimesInSeconds {get;set;}
		[DataMember]
		public int NotCalculableNotPlannedTimesInSeconds {get;set;}
		[DataMember]
		public int NotBilledCalculableNotPlannedTimesInSeconds {get;set;}
		[DataMember]
		public int BilledCalculableNotPlannedTimesInSeconds {get;set;}
		/// <summary>
		/// Spelled CalcuableTimersCount; renaming it changes the serialized member name.
		/// </summary>
		[DataMember]
		public int CalcuableTimersCount {get;set;}
		[DataMember]
		public int TimersCount {get;set;}
		[DataMember]
		public string Version {get;set;}
		[DataMember]
		public string AdditionalText2 {get;set;}
		[DataMember]
		public string Matchcode {get;set;}
		[DataMember]
		public int? BranchI3D {get;set;}
		[DataMember]
		public string BranchName {get;set;}
		[DataMember]
		public int HistoryCount {get;set;}
		[DataMember]
		public int? CreatedFromTicketPatternI3D {get;set;}
		[DataMember]
		public string ProjectNumber {get;set;}
		[DataMember]
		public int? ParentHelpdeskI3D {get;set;}
		[DataMember]
		public string CustomerAdviser1 {get;set;}
		[DataMember]
		public string CustomerAdviser2 {get;set;}
		[DataMember]
		public string CustomerAdviser3 {get;set;}
		[DataMember]
		public string CustomerAdviser4 {get;set;}
		[DataMember]
		public int? ArticleWorkItemI3D {get;set;}
		[DataMember]
		public string ArticleWorkItemCaption {get;set;}
		[DataMember]
		public DateTime? LastCommentDate {get;set;}
		[DataMember]
		public DateTime? LastEmailDate {get;set;}
	}
}
