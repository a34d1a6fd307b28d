/*
 * Logo bytes stored per object key and object kind, with a flag marking the default logo.
 */
namespace Bradefen.Data.Entities.Logos
{
    public class Logo : BaseEntity
    {
        public int ObjectI3D { get; set; }
        public Interfaces.BradefenObjectKindNumeric ObjectKind { get; set; }
        public byte[] Data { get; set; }
        public bool IsDefault { get; set; }
    }
}
