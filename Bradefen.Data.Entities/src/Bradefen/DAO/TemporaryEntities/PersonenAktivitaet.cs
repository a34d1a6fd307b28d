/*
 * A BaseEntity subclass tagged with the table name PersonenAktivitaet, holding four nullable int
 * properties and nothing else.
 */
namespace Bradefen.DAO.TemporaryEntities
{
    using Bradefen.Data.Entities;

    [Entity(TableName = "PersonenAktivitaet")]
    public class PersonenAktivitaet : BaseEntity
    {
        public int? KundenI3D { get; set; }
        public int? AnschriftI3D { get; set; }
        public int? AnsprechI3D { get; set; }
        public int? AktivitaetI3D { get; set; }
    }
}
