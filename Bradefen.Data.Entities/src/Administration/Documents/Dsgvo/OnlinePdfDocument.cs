/*
 * Stores a PDF as bytes under a string Guid, linked to an object by ObjectI3D and ObjectKind, with
 * a description, an expected signature and an optional expiration date.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.Documents.Dsgvo
{
    public class OnlinePdfDocument : BaseEntity
    {
        public virtual string Guid { get; set; }
        public virtual int ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
        public virtual byte[] PdfDocument { get; set; }
        public virtual string Description { get; set; }
        public virtual string ExpectedSignature { get; set; }
        public virtual DateTime? ExpirationDate { get; set; }
    }
}
