/*
 * Records one export of a document for a customer, with document and export dates, the employee,
 * the machine name and IP, and version strings. CustomerNumber and MandatorI3D are doubles, while
 * the other numeric keys are ints.
 */
using System;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    [Serializable]
    public class BookKeepingCustomerAssetExportFlag : BaseEntity
    {
        public virtual int AssetNumber { get; set; }

        public virtual int? AssetI3D { get; set; }

        public virtual int? AssetKind { get; set; }

        public virtual DateTime? AssetDate { get; set; }

        public virtual DateTime? ExportDate { get; set; }

        public virtual double CustomerNumber { get; set; }

        public virtual double MandatorI3D { get; set; }

        public virtual int? EmployeeI3D { get; set; }

        public virtual string ComputerName { get; set; }

        public virtual string ComputerIP { get; set; }

        public virtual int AssetVersion { get; set; }

        public virtual string BradefenVersion { get; set; }
    }
}
