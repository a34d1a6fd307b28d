/*
 * Serializable record of one supplier asset export: asset id, kind, date and version, export date,
 * supplier, mandator and employee, computer name and IP, and a version string.
 */
using System;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    [Serializable]
    public class BookKeepingSupplierAssetExportFlag : BaseEntity
    {
        /// <summary>
        /// A double kept alongside the nullable int AssetI3D. Nothing here ties the two together.
        /// </summary>
        public virtual double AssetI3D_Old { get; set; }

        public virtual int? AssetI3D { get; set; }
        public virtual int? AssetKind { get; set; }
        public virtual DateTime? AssetDate { get; set; }
        public virtual DateTime? ExportDate { get; set; }
        public virtual double SupplierNumber { get; set; }
        public virtual double MandatorI3D { get; set; }
        public virtual int? EmployeeI3D { get; set; }
        public virtual string ComputerName { get; set; }
        public virtual string ComputerIP { get; set; }
        public virtual int AssetVersion { get; set; }
        public virtual string BradefenVersion { get; set; }
    }
}
