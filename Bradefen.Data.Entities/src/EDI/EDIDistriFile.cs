/*
 * A plain holder that does not derive from the entity bases, for one distributor file: its names,
 * an optional state and number, a comment and its XML content in memory.
 */
using System.IO;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIDistriFile
    {
        #region "   Properties  "

        public string DistriName { get; set; }
        public string UnpackName { get; set; }
        public int? State { get; set; }
        public string Comment { get; set; }
        public int? Number { get; set; }
        public MemoryStream XmlDatei { get; set; }

        #endregion
    }
}
