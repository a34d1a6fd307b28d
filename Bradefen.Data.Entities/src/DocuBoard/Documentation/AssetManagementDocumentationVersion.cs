/*
 * A stored snapshot of a documentation, holding its version number, creation time and data as
 * bytes, linked back to its documentation.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationVersion : BaseEntity
    {
        public virtual AssetManagementDocumentation Documentation { get; set; }

        public virtual int Version { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        public virtual byte[] Data { get; set; }
    }
}
