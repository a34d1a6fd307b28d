/*
 * Per-supplier EDI transfer settings: export, object and data kinds as ints, a target Url with an
 * optional Port, credentials with a UseAuthentication flag, a file Mask and Directory, a
 * DeleteAfterUpload flag and extra free-text fields.
 */
using System;
namespace Bradefen.Data.Entities.EDI
{
    public class SupplierEdiConfigurations : BaseEntity
    {
        public virtual int SupplierI3D { get; set; }
        public virtual int ExportKind { get; set; }
        public virtual int ObjectKind { get; set; }
        public virtual int EdiDataType { get; set; }
        public virtual string OrderSender { get; set; }
        public virtual string Url { get; set; }
        public virtual bool UseAuthentication { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        /// <summary>
        /// Nullable, so an unset port reads as null rather than 0.
        /// </summary>
        public virtual Nullable<int> Port { get; set; }
        public virtual string Mask { get; set; }
        public virtual string Directory { get; set; }
        public virtual bool DeleteAfterUpload { get; set; }
        public virtual string Info { get; set; }
        public virtual Nullable<int> Specificity { get; set; }
        public virtual string SupplierCustomerNumber { get; set; }
        public virtual string Additional { get; set; }
    }
}
