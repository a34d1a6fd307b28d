using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.PrintOptions
{
    /// <summary>
    /// Configuration DTO for <see cref="BradefenItems.Data.Accounts.PrintOptions.AccountPrintOption"/>
    /// </summary>
    [DataContract]
    public class AccountPrintOptionDTO : BaseDTO
    {
        /// <summary>
        /// The i3D of the report to print on created object.
        /// </summary>
        [DataMember]
        public int ReportI3D { get; set; }

        /// <summary>
        /// The copy count of the report to print.
        /// </summary>
        [DataMember]
        public int CopyCount { get; set; }

        /// <summary>
        /// The print order of the report
        /// </summary>
        [DataMember]
        public int PrintOrder { get; set; }

        /// <summary>
        /// The object kind of the object
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// The i3D of the parent object.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }

        /// <summary>
        /// The object kind of the parent object.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ParentObjectKind { get; set; }

        /// <summary>
        /// If it is activated for print
        /// </summary>
        [DataMember]
        public bool IsPrint { get; set; }

        /// <summary>
        /// If it is activated for fax
        /// </summary>
        [DataMember]
        public bool IsFax { get; set; }

        /// <summary>
        /// If it is activated for mail
        /// </summary>
        [DataMember]
        public bool IsMail { get; set; }
    }
}
