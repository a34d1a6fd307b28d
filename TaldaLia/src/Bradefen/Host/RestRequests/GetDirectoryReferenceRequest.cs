/*
 * Names one object by I3D and numeric object kind, plus the DirectoryReferenceKind of reference
 * wanted.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class GetDirectoryReferenceRequest
    {
        public int ObjectI3D { get; set; }

        public BradefenObjectKindNumeric ObjectKind { get; set; }

        public DirectoryReferenceKind ReferenceKind { get; set; }
    }
}
