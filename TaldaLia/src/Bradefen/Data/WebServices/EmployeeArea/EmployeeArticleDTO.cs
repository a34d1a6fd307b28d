/*
 * Two data contracts for articles linked to employees, both keyed by EmployeeI3D and ArticleI3D
 * and both able to name a SpecialArticleKind. EmployeeArticleDTO carries article display data
 * (description, code, EOL flag) with IsDefault and OnlyOwn flags. EmployeeArticleDTO2 carries the
 * code, a Default flag and an InternalCompanyEK decimal.
 */
using Bradefen.Interfaces.EmployeeArea;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.EmployeeArea
{
    [DataContract]
    public class EmployeeArticleDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public bool IsDefault { get; set; }
        [DataMember]
        public Int32 EmployeeI3D { get; set; }
        [DataMember]
        public Int32 ArticleI3D { get; set; }
        [DataMember]
        public String ArticleDescription { get; set; }
        [DataMember]
        public String ArticleCode { get; set; }
        [DataMember]
        public Boolean ArticleEOL { get; set; }
        /// <summary>
        /// Nullable, so the special kind can be omitted.
        /// </summary>
        [DataMember]
        public EmployeeSpecialArticleKind? SpecialArticleKind { get; set; }

        [DataMember]
        public Boolean OnlyOwn { get; set; }

        #endregion
    }
    /// <summary>
    /// A second shape of the same link whose flag is named Default, not IsDefault, so the two types
    /// do not map onto each other by name alone.
    /// </summary>
    [DataContract]
    public class EmployeeArticleDTO2 : BaseDTO
    {

        [DataMember]
        public Int32 EmployeeI3D { get; set; }
        [DataMember]
        public String Code { get; set; }
        [DataMember]
        public Int32 ArticleI3D { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public decimal InternalCompanyEK { get; set; }
        [DataMember]
        public EmployeeSpecialArticleKind? SpecialArticleKind { get; set; }
    }
}
