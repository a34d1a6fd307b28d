namespace Bradefen.Data.Entities.Storage
{
    /// <summary>
    /// <para>Bei dieser Entität gibt es keinen Wert I3D. Der Primärschlüssel setzt sich aus</para>
    /// <para> </para>
    /// <para>Item1: InventurI3D; Item2: BearbeiterI3D; Item3: ArtikelI3D; Item4: GruppeI3D; Item5: LagerOrtI3D;</para>
    /// <para></para>
    /// </summary>
    public class InventoryArticle2 : BaseEntity
    {
        /// <summary>
        /// Inventur
        /// </summary>
        public int InventurI3D { get; set; }
        /// <summary>
        /// Bearbeiter
        /// </summary>
        public int BearbeiterI3D { get; set; }
        /// <summary>
        /// Artikel, mit dem inventur durchgeführt wird
        /// </summary>
        public int ArtikelI3D { get; set; }
        /// <summary>
        /// Gruppe, in der die Inventur erstellt wurde
        /// </summary>
        public int GruppeI3D { get; set; }
        /// <summary>
        /// Lagerort, in dem der Bearbeiter den Artikel  gefunden hat
        /// </summary>
        public int? LagerOrtI3D { get; set; }
        /// <summary>
        /// Bearbeitungsstatus des Bearbeiters
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// Menge, mit der der Bearbeiter die Inventur durchführt
        /// </summary>
        public int? Menge { get; set; }
        /// <summary>
        /// Bestellt das Objekt mit dem die Inventur durchgeführt wurde (optional)
        /// </summary>
        public int? SerienNummerI3D { get; set; }
        /// <summary>
        /// Bestellt das Objekt mit dem die Inventur durchgeführt wurde (optional)
        /// </summary>
        public int? ObjectI3D { get; set; }
        /// <summary>
        /// Typ des Objekts, mit dem die Inventur durchgeführt wurde (optional)
        /// </summary>
        public int? ObjectKind { get; set; }
    }
}
