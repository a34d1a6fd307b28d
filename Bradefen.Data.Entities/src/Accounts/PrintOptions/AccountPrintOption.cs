using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.PrintOptions
{
    /// <summary>
    /// Output settings for one report and object kind. IsPrint, IsFax and IsMail are independent,
    /// so a report can go out several ways at once or not at all. ParentI3D and ParentObjectKind
    /// are a nullable pair.
    /// </summary>
    public class AccountPrintOption : BaseEntity
    {
		/// <summary>
        /// The report id
        /// </summary>
        public virtual int ReportI3D { get; set; }

		/// <summary>
        /// The copy count
        /// </summary>
        public virtual int CopyCount { get; set; }

		/// <summary>
        /// The print order
        /// </summary>
        public virtual int PrintOrder { get; set; }

		/// <summary>
        /// The object kind
        /// </summary>
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
        /// Parent I3D
        /// </summary>
        public virtual int? ParentI3D { get; set; }

		/// <summary>
        /// Parent Kind
        /// </summary>
        public virtual BradefenObjectKindNumeric? ParentObjectKind { get; set; }

		/// <summary>
        /// If true then this report should be printed
        /// </summary>
        public virtual bool IsPrint { get; set; }

		/// <summary>
        /// If true then this report should be faxed
        /// </summary>
        public virtual bool IsFax { get; set; }

		/// <summary>
        /// If true then this report should be mailed
        /// </summary>
        public virtual bool IsMail { get; set; }
    }
}
