/*
 * Names a config entry integer together with a MoveUp flag.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class MoveWebMenuConfigEntryRequest
    {
        public int ConfigEntryI3D { get; set; }

        public bool MoveUp { get; set; }
    }
}
