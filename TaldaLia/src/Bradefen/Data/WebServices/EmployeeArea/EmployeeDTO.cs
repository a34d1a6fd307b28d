/*
 * Full employee record that extends EmployeePreviewDTO with personal, contact, contract, cost and
 * signature data; members inherited from EmployeePreviewDTO come along with it. Optional values
 * are nullable (superior, salutation, birthday, hours for next month, trial period, commencement
 * date, supplier, root directory). Integers, decimals and flags that are not nullable fall back to
 * their type defaults when unset. Related records are carried as ids, except CostCenter, the one
 * nested DTO.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;

namespace Bradefen.Data.WebServices.EmployeeArea
{
    [DataContract]
    public class EmployeeDTO : EmployeePreviewDTO
    {
        #region Properties

        [DataMember]
        public Int32 PersonnelNumber { get; set; }
        [DataMember]
        public Int32? SuperiorI3D { get; set; }
        /// <summary>
        /// Raw image bytes with no format field, unlike SignatureAsPicture, which has a file
        /// extension beside it.
        /// </summary>
        [DataMember]
        public Byte[] Image { get; set; }
        [DataMember]
        public Int32? SalutationI3D { get; set; }
        [DataMember]
        public String Street { get; set; }
        [DataMember]
        public String Zip { get; set; }
        [DataMember]
        public String City { get; set; }
        [DataMember]
        public String EMail { get; set; }
        [DataMember]
        public String EMailLockbox { get; set; }
        [DataMember]
        public String Phone2 { get; set; }
        [DataMember]
        public String Phone3 { get; set; }
        [DataMember]
        public String Phone4 { get; set; }
        [DataMember]
        public String Fax1 { get; set; }
        [DataMember]
        public String Fax2 { get; set; }
        [DataMember]
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// Decimal rather than double, so amounts keep exact decimal digits.
        /// </summary>
        [DataMember]
        public Decimal Salary { get; set; }
        [DataMember]
        public String Job { get; set; }
        [DataMember]
        public String LanguageSkills { get; set; }
        [DataMember]
        public Int32? HoursForNextMonth { get; set; }
        [DataMember]
        public Int32? TrialPeriod { get; set; }
        /// <summary>
        /// Paired with TrialPeriodRemindInDays; that day count is non-nullable and defaults to 0
        /// when unset.
        /// </summary>
        [DataMember]
        public Boolean RemindTrialPeriod { get; set; }
        [DataMember]
        public Int32 TrialPeriodRemindInDays { get; set; }
        [DataMember]
        public Int32 ContractPeriod { get; set; }
        /// <summary>
        /// Same pairing as for the trial period: RemindContractEnd goes with ContractRemindInDays.
        /// </summary>
        [DataMember]
        public Boolean RemindContractEnd { get; set; }
        [DataMember]
        public Int32 ContractRemindInDays { get; set; }
        [DataMember]
        public DateTime? CommencementDate { get; set; }
        [DataMember]
        public String ContractKind { get; set; }
        [DataMember]
        public String SaleText { get; set; }
        [DataMember]
        public String Comment { get; set; }
        [DataMember]
        public CostCenterDTO CostCenter { get; set; }
        [DataMember]
        public Int32? SupplierI3D { get; set; }
        [DataMember]
        public Int32? RootDirI3D { get; set; }
        /// <summary>
        /// Ten numbered decimal slots, 01 through 10, each defaulting to 0.
        /// </summary>
        [DataMember]
        public Decimal ManagementVariableField01 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField02 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField03 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField04 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField05 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField06 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField07 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField08 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField09 { get; set; }
        [DataMember]
        public Decimal ManagementVariableField10 { get; set; }
        /// <summary>
        /// Bytes of the signature image; SignatureAsPictureFileExtension names its file type, and
        /// Signature below is a separate string.
        /// </summary>
        [DataMember]
        public Byte[] SignatureAsPicture { get; set; }
        [DataMember]
        public String SignatureAsPictureFileExtension { get; set; }
        [DataMember]
        public String Signature { get; set; }

        #endregion
    }
}
