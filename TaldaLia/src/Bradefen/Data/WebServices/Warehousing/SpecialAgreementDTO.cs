/*
 * Represents a special agreement: audit data with nested EmployeePreviewDTO authors, text and
 * number, EK/VK reduction settings, a validity window, supplier and branch references, and the
 * articles and customer identifiers it covers. ToString gives a readable label built from Text and
 * Number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices;
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class SpecialAgreementDTO : BaseDTO
    {
        [DataMember]
        public EmployeePreviewDTO CreatedBy { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public EmployeePreviewDTO ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public bool IsOnlyArticle { get; set; }

        [DataMember]
        public int EKVKReduction { get; set; }

        [DataMember]
        public double EKReductionProcent { get; set; }

        [DataMember]
        public double VKReductionProcent { get; set; }

        /// <summary>
        /// ValidFrom and ValidUntil are virtual, so a derived type can override them; both are
        /// nullable, so either end of the window may be open.
        /// </summary>
        [DataMember]
        public virtual DateTime? ValidFrom { get; set; }

        [DataMember]
        public virtual DateTime? ValidUntil { get; set; }

        [DataMember]
        public string ConfigID { get; set; }

        [DataMember]
        public int? SupplierI3D { get; set; }

        [DataMember]
        public int? FilialI3D { get; set; }

        /// <summary>
        /// Articles and Customers start null because the class has no constructor. Customers holds
        /// bare integer identifiers, while Articles holds full SpecialAgreementArticleDTO objects.
        /// </summary>
        [DataMember]
        public List<SpecialAgreementArticleDTO> Articles { get; set; }

        [DataMember]
        public List<int> Customers { get; set; }

        [DataMember]
        public bool IsGlobal { get; set; }

        [DataMember]
        public bool IsProjectPrice { get; set; }

        [DataMember]
        public bool? IsInternal { get; set; }

        /// <summary>
        /// Not marked [DataMember], so it affects only display and logging, never the serialized
        /// contract.
        /// </summary>
        public override string ToString()
        {
            // String concatenation treats null as empty, so Text "Rebate" and Number "17" give
            // "Rebate (17)", and two nulls give " ()".
            return Text + " (" + Number + ")";
        }
    }
}
