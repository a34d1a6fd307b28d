/*
 * Carries a list of module custom property DTOs for an object kind, with a nullable object integer
 * that may be left unset.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class SaveCustomPropertyStructureRequest
    {
        public IList<ModuleCustomPropertyDTO> CustomProperties { get; set; }

        public BradefenObjectKindNumeric ObjectKind { get; set; }

        public int? ObjectI3D { get; set; }
    }
}
