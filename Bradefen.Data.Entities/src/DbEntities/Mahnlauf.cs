/*
 * Maps one Mahnlauf row with non-virtual properties. Only GeloeschtDatum and
 * GeloeschtBearbeiterI3D are nullable, so every other field always has a value: zero or
 * DateTime.MinValue when unset.
 */
using System;
namespace Bradefen.Data.Entities.DbEntities
{
    public class Mahnlauf : BaseEntity
    {
        public DateTime Datum { get; set; }
        public int BearbeiterI3D { get; set; }
        public int RechKopfI3D { get; set; }
        public int Mahnart { get; set; }
        public int MahnstatusAlt { get; set; }
        public int MahnstatusNeu { get; set; }
        public DateTime MahnDatum { get; set; }
        public int MahnBearbeiterI3D { get; set; }
        public int Status { get; set; }
        public int MahnLaufNr { get; set; }
        public DateTime? GeloeschtDatum { get; set; }
        public int? GeloeschtBearbeiterI3D { get; set; }
    }
}
