/*
 * Holds every stored value of one employee as virtual auto-properties on top of EmployeeBase,
 * which supplies first and last name, short sign and email. There is no logic: nothing checks,
 * defaults or links the values, so whatever loads or saves an employee decides what each one
 * holds. The [Serializable] mark covers these members together with the inherited ones. The
 * nullable types show which values may be absent, while the non-nullable ones read 0 or false when
 * never set.
 */
using System;

namespace Bradefen.Data.Entities.EmployeeArea
{
    /// <summary>
    /// An employee with all columns of the table Personal.
    /// </summary>
    [Serializable]
    public class Employee : EmployeeBase
    {
        public virtual string Phone2 { get; set; }

        public virtual string Phone3 { get; set; }

        public virtual string Phone4 { get; set; }

        public virtual string Fax1 { get; set; }

        public virtual string Fax2 { get; set; }

        public virtual string SaleText { get; set; }

        public virtual string Comment { get; set; }

        /// <summary>
        /// Nullable, so an employee with no stored birthday reads null rather than
        /// DateTime.MinValue; callers must check HasValue before any date arithmetic.
        /// </summary>
        public virtual DateTime? Birthday { get; set; }

        public virtual int PersonnelNumber { get; set; }

        public virtual string Street { get; set; }

        public virtual string Zip { get; set; }

        public virtual string City { get; set; }

        /// <summary>
        /// Vacation days are float, so half days such as 12.5 can be held; float rounding means a
        /// sum like 0.1 + 0.2 may not compare exactly equal to 0.3.
        /// </summary>
        public virtual float RemainingDaysOfVacation { get; set; }

        public virtual float VacationEntitlement { get; set; }

        public virtual bool SalesRepresentative { get; set; }

        public virtual string EMailLockbox { get; set; }

        public virtual bool RemindTrialPeriod { get; set; }

        public virtual bool RemindContractEnd { get; set; }

        public virtual int ContractPeriod { get; set; }

        public virtual string ContractKind { get; set; }

        /// <summary>
        /// Decimal keeps amounts exact in base ten, unlike the float vacation fields above.
        /// </summary>
        public virtual decimal Salary { get; set; }

        public virtual int TrialPeriodRemindInDays { get; set; }

        public virtual int ContractRemindInDays { get; set; }

        /// <summary>
        /// Null is a state distinct from 0 hours, so callers cannot treat a missing value as zero
        /// without deciding to.
        /// </summary>
        public virtual int? HoursForNextMonth { get; set; }

        public virtual string Signature { get; set; }

        public virtual string ForumUsername { get; set; }

        public virtual string ForumPassword { get; set; }

        public virtual string PortalUsername { get; set; }

        public virtual string PortalPassword { get; set; }

        public virtual bool DisplayQuickStart { get; set; }

        public virtual bool UseDefaultSystemProxySettings { get; set; }

        public virtual bool TodoAutoRefresh { get; set; }

        public virtual int TodoAutoRefreshInterval { get; set; }

        public virtual bool TAPIAutoEvent { get; set; }

        public virtual bool AutoHelpdeskTimeAction { get; set; }

        public virtual bool AutoInvoicePrint { get; set; }

        public virtual bool AutoMarkHelpdeskTimesAtDeliverListCreating { get; set; }

        public virtual bool ArticleSearchAutoCompletition { get; set; }

        public virtual string MailScannerDirEntryID { get; set; }

        public virtual string MailScannerDirStoreID { get; set; }

        public virtual bool MailScannerLimitDate { get; set; }

        public virtual int MailScannerDisplayLastXDays { get; set; }

        public virtual bool MailScannerDisplayMailBodyAsPlainText { get; set; }

        public virtual string VacationInfo { get; set; }

        public virtual string Job { get; set; }

        public virtual string LanguageSkills { get; set; }

        public virtual bool AutoStoreAndLoadOfHelpdeskFilterSettings { get; set; }

        public virtual bool SubstituteCanSeeTodoList { get; set; }

        public virtual string HelpdeskWebLink { get; set; }

        public virtual int MailType { get; set; }

        public virtual string MailFontName { get; set; }

        public virtual int MailFontSize { get; set; }

        public virtual int MailFontColor { get; set; }

        public virtual int MailFontStyle { get; set; }

        public virtual bool ClearArticleSearchAfterError { get; set; }

        /// <summary>
        /// Raw bytes with no format checked here; null is possible and must be handled by any code
        /// that renders the image.
        /// </summary>
        public virtual byte[] Image { get; set; }

        public virtual int PositionCursorCustomerbaseView { get; set; }

        public virtual int PositionCursorSupplierbaseView { get; set; }

        public virtual int PositionCursorAfterInsertArticle { get; set; }

        public virtual int HelpdeskView { get; set; }

        public virtual int PickupListView { get; set; }

        public virtual int OfferView { get; set; }

        public virtual int OrderView { get; set; }

        public virtual int CreditVoucherView { get; set; }

        public virtual int DeliveryListView { get; set; }

        public virtual int InvoiceView { get; set; }

        public virtual int ServiceOrderView { get; set; }

        public virtual int ContractView { get; set; }

        public virtual int MasterDataListView { get; set; }

        /// <summary>
        /// These are ten separate decimal fields rather than a collection, so code that processes
        /// all of them must name each of the ten properties.
        /// </summary>
        public virtual decimal ManagementVariableField01 { get; set; }

        public virtual decimal ManagementVariableField02 { get; set; }

        public virtual decimal ManagementVariableField03 { get; set; }

        public virtual decimal ManagementVariableField04 { get; set; }

        public virtual decimal ManagementVariableField05 { get; set; }

        public virtual decimal ManagementVariableField06 { get; set; }

        public virtual decimal ManagementVariableField07 { get; set; }

        public virtual decimal ManagementVariableField08 { get; set; }

        public virtual decimal ManagementVariableField09 { get; set; }

        public virtual decimal ManagementVariableField10 { get; set; }

        /// <summary>
        /// This and the following int? keys read null when no record is referenced; as plain ints
        /// they carry no navigation, so loading the referenced item is up to the caller.
        /// </summary>
        public virtual int? RootDirI3D { get; set; }

        public virtual int? JobApplicationDirI3D { get; set; }

        public virtual int? ConversationNoteDirI3D { get; set; }

        public virtual int? ContractDirI3D { get; set; }

        public virtual int? CertificateDirI3D { get; set; }

        public virtual int? MiscDirI3D { get; set; }

        public virtual int? QMDirI3D { get; set; }

        public virtual int? SkillDirI3D { get; set; }

        /// <summary>
        /// Unlike ContractPeriod, which is a plain int reading 0 when unset, this period is
        /// nullable and can be absent.
        /// </summary>
        public virtual int? TrialPeriod { get; set; }

        public virtual int? TaskTrialPeriodI3D { get; set; }

        public virtual int? TaskContractI3D { get; set; }

        public virtual int? TaskEmployeeSalaryI3D { get; set; }

        public virtual int? DefaultStorageI3D { get; set; }

        public virtual int? SalutationI3D { get; set; }

        public virtual int? SupplierI3D { get; set; }

        /// <summary>
        /// Nothing ties the picture to the extension below; code that stores a new picture must set
        /// both so the extension matches the bytes.
        /// </summary>
        public virtual byte[] SignaturePicture { get; set; }

        public virtual string SignatureAsPictureFileExtension { get; set; }
    }
}
