/*
 * Holds stock criteria in a struct, so assignment copies it, and a default instance leaves all of
 * its members null.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public struct StockFilter
    {
        public bool? OnlyActive { get; set; }

        public IList<int> I3Ds { get; set; }

        public IList<int> Numbers { get; set; }
    }
}
